/*
 * Runs a dialog that moves panels from one user to another. Both user combo boxes are filled from
 * a shared "Users" table. Committing a source user enables the Select button, which loads that
 * user's "Panels" list and opens a picker dialog; the picked rows are copied into
 * "SelectedPanels", which backs the list box. The OK button validates the form and then handles
 * each listed panel in turn: lock it or check it is not open, reject it if it takes part in panel
 * filtering, then send one reassign request. The handlers share their state through the DataSet
 * field, and each one checks whether a table exists before using it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare
{

    public class DReassignPanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Index last committed in the source combo, used to detect a change of source user. It
        /// starts at 0, so a first commit at index 0 does not count as a change and leaves any
        /// loaded tables in place.
        /// </summary>
        private int m_iReassignFrom;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the "Users", "Panels" and "SelectedPanels" tables by name; the handlers test
        /// Tables.IndexOf(...) != -1 before touching one, because each table is created lazily and
        /// may be removed.
        /// </summary>
        private System.Data.DataSet m_dsReassignPanel = new System.Data.DataSet();
        private System.Windows.Forms.ComboBox cboReassignFrom;
        private System.Windows.Forms.Label lblReassignFrom;
        private System.Windows.Forms.ComboBox cboReassignTo;
        private System.Windows.Forms.Label lblReassignTo;
        private System.Windows.Forms.ListBox lstPanelsToReassign;
        private Infragistics.Win.Misc.UltraButton ubtnSelectPanels;
        private System.Windows.Forms.Label lblPanelsToReassign;
        private Infragistics.Win.Misc.UltraButton ubtnSave;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private System.Windows.Forms.ErrorProvider errorDReassignPanel;

        public DReassignPanel()
        {
            // Must come first: InitializeForm binds data to the combo boxes that
            // InitializeComponent creates.
            InitializeComponent();
            InitializeForm();
        }

        private void cboUser_DropDown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Both combo boxes share this handler, told apart by Name. For the source combo, clearing
        /// or changing the committed user drops the cached "Panels" table so the next Select
        /// reloads it for the new user. "SelectedPanels" is only emptied, keeping its schema and
        /// its binding to the list box.
        /// </summary>
        private void cboUser_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            ComboBox dsender = (System.Windows.Forms.ComboBox)sender;

            if (dsender.Name == "cboReassignFrom")
            {
                if (dsender.SelectedIndex == -1)
                {
                    if (m_dsReassignPanel.Tables.IndexOf("Panels") != - 1)
                    {
                        m_dsReassignPanel.Tables.Remove("Panels");
                    }
                    if (m_dsReassignPanel.Tables.IndexOf("SelectedPanels") != -1)
                    {
                        m_dsReassignPanel.Tables["SelectedPanels"].Rows.Clear();
                    }

                    ubtnSelectPanels.Enabled = false;
                    return;
                } 
                else 
                {
                    // Only a real change of user discards the panel data; re-committing the same
                    // user keeps the current selection.
                    if (dsender.SelectedIndex != m_iReassignFrom)
                    {
                        m_iReassignFrom = dsender.SelectedIndex;

                        if (m_dsReassignPanel.Tables.IndexOf("Panels") != - 1)
                        {
                            m_dsReassignPanel.Tables.Remove("Panels");
                        }
                        if (m_dsReassignPanel.Tables.IndexOf("SelectedPanels") != -1)
                        {
                            m_dsReassignPanel.Tables["SelectedPanels"].Rows.Clear();
                        }
                    }

                    // No ValueMember is set, so SelectedValue is the bound DataRowView and its
                    // "IEN" column gives the user id. A row whose IEN is "0" leaves Select
                    // disabled.
                    if (((System.Data.DataRowView)dsender.SelectedValue)["IEN"].ToString() != "0")
                    {
                        errorDReassignPanel.SetError(dsender, string.Empty);
                        ubtnSelectPanels.Enabled = true;
                        return;
                    }
                    else
                    {
                        ubtnSelectPanels.Enabled = false;
                        return;
                    }
                }
            }
            else
            {
                // For the destination combo, the only effect is to clear a validation error once a
                // row with a non-"0" IEN is committed.
                if (((System.Data.DataRowView)dsender.SelectedValue)["IEN"].ToString() != "0")
                {
                    errorDReassignPanel.SetError(dsender, string.Empty);
                }
            }
        }

        /// <summary>
        /// Fires on typing or programmatic changes and makes the selection follow the text:
        /// FindStringExact returns -1 when no item matches, which clears the selection. For the
        /// source combo, index -1 or 0 empties the selected panels and disables Select, but leaves
        /// "Panels" and m_iReassignFrom untouched.
        /// </summary>
        private void cboUser_TextChanged(object sender, System.EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            combo.SelectedIndex = combo.FindStringExact(combo.Text);
            if (combo.Name == "cboReassignFrom")
            {
                if ((combo.SelectedIndex == -1) || (combo.SelectedIndex == 0))
                {
                    if (m_dsReassignPanel.Tables.IndexOf("SelectedPanels") != -1)
                    {
                        m_dsReassignPanel.Tables["SelectedPanels"].Rows.Clear();
                    }
                    ubtnSelectPanels.Enabled = false;
                    return;
                }
            }
        }

        /// <summary>
        /// A Tag of "Locked" cancels exactly one close attempt; resetting it to "" lets the next
        /// attempt proceed.
        /// </summary>
        private void DReassignPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((this.Tag != null) && (this.Tag.ToString() == "Locked"))
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Nothing is sent unless ValidateForm passes. Each panel that is skipped or fails is
        /// appended to one of three newline-separated name lists, which are shown at the end in
        /// separate message boxes.
        /// </summary>
        private void ubtnSave_Click(object sender, System.EventArgs e)
        {
            if (!ValidateForm())
            {
                return;
            }

            System.String strReassignFromID = string.Empty;
            System.String strReassignToID = string.Empty;
            bool bReassigned = false;
            System.String sRPCParam;
            System.Data.DataTable dtResult = new System.Data.DataTable();
            string sPanelIEN = string.Empty;
            string sPanelID = string.Empty;
            string sPanelName = string.Empty;
            string sPanelsLocked = string.Empty;
            string sNotReassigned = string.Empty;
            string sFilteredOn = string.Empty;


            strReassignFromID = ((System.Data.DataRowView)cboReassignFrom.SelectedValue)["IEN"].ToString();
            strReassignToID = ((System.Data.DataRowView)cboReassignTo.SelectedValue)["IEN"].ToString();

            // Items are DataRowViews over "SelectedPanels", so the panel columns come straight
            // from the row.
            foreach (System.Data.DataRowView dr in lstPanelsToReassign.Items)
            {
                sPanelIEN = dr["PANEL_IEN"].ToString();
                sPanelID = dr["PANEL_ID"].ToString();
                sPanelName = dr["PANEL_NAME"].ToString();

                // When the source user is the logged-in user (Duz), no lock is taken; a panel that
                // is currently open in a view is treated as locked. For any other source user, the
                // panel must be locked on that user's behalf before it can change.
                if (iCareDocumentManager.Current.RemoteSession.User.Duz == strReassignFromID)
                {
                    if (iCareDocumentManager.Current.GetPanelViewByPanelID(sPanelID) != null)
                    {
                        sPanelsLocked += ("\n" + sPanelName);
                        continue;
                    }
                }
                else
                {
                    if (iCareDocumentManager.Current.AttemptPanelLock(strReassignFromID, sPanelIEN, sPanelName, false) != iCareDocumentManager.LockResultEnum.Success)
                    {
                        // panel locked by another user.
                        sPanelsLocked += ("\n" + sPanelName);
                        continue;
                    }
                }

                // see if panel is used for display filtering for another panel
                if (iCareUtilities.DisplayFilteredPanels(strReassignFromID, sPanelIEN, sPanelName, this,
                    "REASSIGN") > 0)
                {
                    sFilteredOn += ("\n" + sPanelName);
                    if (iCareDocumentManager.Current.RemoteSession.User.Duz != strReassignFromID)
                        iCareDocumentManager.Current.UnLockPanel(strReassignFromID, sPanelIEN);
                    continue;
                }

                // see if panel is used as panel filter in another panel

                PnlDocument pnlDoc = new PnlDocument(Convert.ToInt32(strReassignFromID), Convert.ToInt32(sPanelIEN), false);

                bool bPanelFilter = false;

                foreach (PanelDef.PnlFilter filter in pnlDoc.Filters)
                {
                    if (filter.FilterName == "PLIDEN")
                    {
                        bPanelFilter = true;
                    }
                }

                if (bPanelFilter == true)
                {
                    sFilteredOn += ("\n" + sPanelName);
                    if (iCareDocumentManager.Current.RemoteSession.User.Duz != strReassignFromID)
                        iCareDocumentManager.Current.UnLockPanel(strReassignFromID, sPanelIEN);
                    continue;
                }

                // Caret-delimited request: command name, source user IEN, panel IEN, destination
                // user IEN.
                sRPCParam = "BQI REASSIGN PANEL^" + strReassignFromID + "^" + dr["PANEL_IEN"].ToString()
                    + "^" + strReassignToID;

                dtResult = iCareDocumentManager.Current.RPMSDataTable(sRPCParam, "tmp_Result");

                // A first-row RESULT of "1" counts as success. Any other value records the panel
                // as not reassigned and releases its lock. An empty result table records nothing.
                if (dtResult.Rows.Count > 0)
                {
                    if (iCareUtilities.RowToValStr(dtResult.Rows[0], "RESULT") != "1")
                    {
                        sNotReassigned += ("\n" + sPanelName);
                        iCareDocumentManager.Current.UnLockPanel(strReassignFromID, sPanelIEN);
                    }
                    else
                    {
                        bReassigned = true;
                    }
                }
            }

            // OK means at least one panel moved, even if others failed. Setting DialogResult
            // closes the modal form only after this handler returns, so the message boxes below
            // still appear first.
            if (bReassigned == true)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }


            if (sFilteredOn.Length > 0)
            {
                MessageBox.Show("The following panels could not be reassigned because they\n" +
                  "(1)use a panel as a filter OR\n" +
                  "(2) are used as a panel filter by another panel:"
                    + sFilteredOn, "Panels Not Reassigned");
            }

            if (sPanelsLocked.Length > 0)
            {
                MessageBox.Show("The following panels could not be locked and reassigned:"
                    + sPanelsLocked, "Panels Not Reassigned");
            }


            if (sNotReassigned.Length > 0)
            {
                MessageBox.Show("The following panels could not be reassigned:"
                    + sNotReassigned, "Panels Not Reassigned");
            }
        }

        /// <summary>
        /// Builds the panel picker for the committed source user. "Panels" is fetched once per
        /// source user and cached, keyed by PANEL_ID; "SelectedPanels" is an empty clone of it. The
        /// user's choice is copied back only when the picker returns OK.
        /// </summary>
        private void ubtnSelectPanels_Click(object sender, System.EventArgs e)
        {

            errorDReassignPanel.SetError(ubtnSelectPanels, string.Empty);

            string strUserId = ((System.Data.DataRowView)cboReassignFrom.SelectedValue)["IEN"].ToString();

            // An IEN of "0" drops both cached tables, so the panel list is fetched fresh and any
            // earlier selection is lost.
            if (strUserId == "0")
            {
                if (m_dsReassignPanel.Tables.IndexOf("Panels") != -1)
                {
                    m_dsReassignPanel.Tables.Remove("Panels");
                }

                if (m_dsReassignPanel.Tables.IndexOf("SelectedPanels") != -1)
                {
                    m_dsReassignPanel.Tables.Remove("SelectedPanels");
                }
            }




            if (m_dsReassignPanel.Tables.IndexOf("Panels") == -1)
            {
                string sRPCCall = "BQI GET PANEL LIST^" + strUserId;

                DataTable dtTemp = iCareDocumentManager.Current.RPMSDataTable(sRPCCall, "Panels");

                DataColumn dcTemp = new DataColumn();
                DataColumn[] dca = new DataColumn[1];
                
                dcTemp = dtTemp.Columns["PANEL_ID"];
                dca[0] = dcTemp;
                // The PANEL_ID primary key is what lets Rows.Find look up the picker's choices
                // further down.
                dtTemp.PrimaryKey = dca;

                m_dsReassignPanel.Tables.Add(dtTemp.Copy());

                m_dsReassignPanel.Tables["Panels"].DefaultView.Sort = "PANEL_NAME";
            }


            if (m_dsReassignPanel.Tables.IndexOf("SelectedPanels") == -1)
            {
                // Clone copies only the schema, so the new "SelectedPanels" table starts empty but
                // has the same columns and key as "Panels".
                System.Data.DataTable dtTemp2 = m_dsReassignPanel.Tables["Panels"].Clone();
                dtTemp2.TableName = "SelectedPanels";
                m_dsReassignPanel.Tables.Add(dtTemp2);
            }

            // The picker works on a copy, so cancelling it leaves the current selection and list
            // box unchanged.
            DPnlAddRemove dAddRemove = new DPnlAddRemove(m_dsReassignPanel.Tables["SelectedPanels"].Copy(), strUserId);

            using (dAddRemove)
            {
                if (dAddRemove.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

              
                // Same load as above, run only if a table is missing at this point, so the lookups
                // below always have "Panels" and "SelectedPanels".
                if (m_dsReassignPanel.Tables.IndexOf("Panels") == -1)
                {
                    string sRPCCall = "BQI GET PANEL LIST^" + strUserId;

                    DataTable dtTemp = iCareDocumentManager.Current.RPMSDataTable(sRPCCall, "Panels");


                    DataColumn dcTemp = new DataColumn();
                    DataColumn[] dca = new DataColumn[1];

                    dcTemp = dtTemp.Columns["PANEL_ID"];
                    dca[0] = dcTemp;
                    dtTemp.PrimaryKey = dca;
                    
                    m_dsReassignPanel.Tables.Add(dtTemp.Copy());


                    m_dsReassignPanel.Tables["Panels"].DefaultView.Sort = "PANEL_NAME";
                }

                if (m_dsReassignPanel.Tables.IndexOf("SelectedPanels") == -1)
                {
                    System.Data.DataTable dtTemp3 = m_dsReassignPanel.Tables["Panels"].Clone();
                    dtTemp3.TableName = "SelectedPanels";
                    m_dsReassignPanel.Tables.Add(dtTemp3);
                }

                // The selection is rebuilt from scratch rather than merged. Each PANEL_ID returned
                // by the picker is looked up in "Panels" and its row imported; ids not found there
                // are silently dropped.
                m_dsReassignPanel.Tables["SelectedPanels"].Rows.Clear();


              


                foreach (System.Data.DataRow dr in dAddRemove.SelectedPnlsByPat.Rows)
                {
                    string sPnlId = iCareUtilities.RowToValStr(dr, "PANEL_ID");

                    DataRow dtRow = m_dsReassignPanel.Tables["Panels"].Rows.Find(sPnlId);

                    if (dtRow != null)
                    {
                        m_dsReassignPanel.Tables["SelectedPanels"].ImportRow(dtRow);
                    }
                }
                // Binding to the DefaultView means later Rows.Clear calls on "SelectedPanels"
                // empty the list box too.
                PanelDef.ValueListBinding.Bind(lstPanelsToReassign, m_dsReassignPanel.Tables["SelectedPanels"].DefaultView);
                lstPanelsToReassign.DisplayMember = "PANEL_NAME";
                lstPanelsToReassign.ValueMember = "PANEL_ID";
                lstPanelsToReassign.Visible = true;
            }
        }

        /// <summary>
        /// Loads the user table once, then gives each combo its own copy. Binding both to one
        /// DataView would make them share a binding position, so choosing a user in one would move
        /// the other. Both combos start with no selection.
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


                if (m_dsReassignPanel.Tables.IndexOf("Users") == -1)
                {
                    m_dsReassignPanel.Tables.Add(iCareUtilities.RPMSGetGlobalTable("Users", false).Copy());
                    m_dsReassignPanel.Tables["Users"].DefaultView.Sort = "Column1";
                }
                if (cboReassignFrom.DataSource == null)
                {
                    System.Data.DataTable dtTemp = m_dsReassignPanel.Tables["Users"].Copy();
                    dtTemp.DefaultView.Sort = "Column1";
                    cboReassignFrom.DataSource = dtTemp.DefaultView;
                    cboReassignFrom.DisplayMember = "Column1";
                }
                // Runs even when the data source already existed, so the form always opens with no
                // source user chosen.
                cboReassignFrom.SelectedIndex = -1;

                if (cboReassignTo.DataSource == null)
                {
                    System.Data.DataTable dtTemp = m_dsReassignPanel.Tables["Users"].Copy();
                    dtTemp.DefaultView.Sort = "Column1";
                    cboReassignTo.DataSource = dtTemp.DefaultView;
                    cboReassignTo.DisplayMember = "Column1";
                }
                cboReassignTo.SelectedIndex = -1;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            return;
        }

        /// <summary>
        /// Checks every rule rather than stopping at the first failure, so all bad controls get an
        /// error icon at once, followed by a single message box. The same-user rule compares IEN
        /// strings: with source "123" and destination "123" the form is invalid.
        /// </summary>
        private bool ValidateForm()
        {
            bool bValid = true;
            string strReassignFromID = string.Empty;
            string strReassignToID = string.Empty;

            
            if (cboReassignFrom.SelectedIndex == -1)
            {
                bValid = false;
                errorDReassignPanel.SetError(cboReassignFrom, "Please select a user to reassign from.");
            }
            else
            {
                errorDReassignPanel.SetError(cboReassignFrom, string.Empty);
                strReassignFromID = ((System.Data.DataRowView)cboReassignFrom.SelectedValue)["IEN"].ToString();
            }


            if (lstPanelsToReassign.Items.Count == 0)
            {
                bValid = false;
                errorDReassignPanel.SetError(ubtnSelectPanels, "Please select at least one panel to reassign.");
            }
            else
            {
                errorDReassignPanel.SetError(ubtnSelectPanels, string.Empty);
            }


            if (cboReassignTo.SelectedIndex == -1)
            {
                bValid = false;
                errorDReassignPanel.SetError(cboReassignTo, "Please select a user to reassign panels to.");
            }
            else
            {
                strReassignToID = ((System.Data.DataRowView)cboReassignTo.SelectedValue)["IEN"].ToString();

                // If no source user is chosen, strReassignFromID stays empty, so this comparison
                // fails and the destination passes this particular check.
                if (strReassignFromID == strReassignToID)
                {
                    bValid = false;
                    errorDReassignPanel.SetError(cboReassignTo, "Please select two different users.");
                }
                else
                {
                    errorDReassignPanel.SetError(cboReassignTo, string.Empty);
                }
            }


            if (bValid == false)
            {
                MessageBox.Show("Please correct the controls with error icons and try again","Invalid Selection");
            }
            
            return bValid;

        }

        private void DReassignPanel_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 44 is Keys.PrintScreen. KeyPreview is on, so the form sees the key
            // whichever control has focus, and the screen capture is written to the audit log.
            if (e.KeyValue == 44)
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Reassign Panel ", "");
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases the designer's component container, which owns the ErrorProvider, before
            // the base form disposes its controls.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.cboReassignFrom = new System.Windows.Forms.ComboBox();
			this.lblReassignFrom = new System.Windows.Forms.Label();
			this.cboReassignTo = new System.Windows.Forms.ComboBox();
			this.lblReassignTo = new System.Windows.Forms.Label();
			this.lstPanelsToReassign = new System.Windows.Forms.ListBox();
			this.ubtnSelectPanels = new Infragistics.Win.Misc.UltraButton();
			this.lblPanelsToReassign = new System.Windows.Forms.Label();
			this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
			this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
			this.errorDReassignPanel = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorDReassignPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// cboReassignFrom
			// 
			this.cboReassignFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboReassignFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboReassignFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReassignFrom.Location = new System.Drawing.Point(98, 12);
			this.cboReassignFrom.Name = "cboReassignFrom";
			this.cboReassignFrom.Size = new System.Drawing.Size(265, 21);
			this.cboReassignFrom.TabIndex = 0;
			this.cboReassignFrom.DropDown += new System.EventHandler(this.cboUser_DropDown);
			this.cboReassignFrom.SelectionChangeCommitted += new System.EventHandler(this.cboUser_SelectionChangeCommitted);
			this.cboReassignFrom.TextChanged += new System.EventHandler(this.cboUser_TextChanged);
			// 
			// lblReassignFrom
			// 
			this.lblReassignFrom.AutoSize = true;
			this.lblReassignFrom.BackColor = System.Drawing.Color.Transparent;
			this.lblReassignFrom.Location = new System.Drawing.Point(12, 15);
			this.lblReassignFrom.Name = "lblReassignFrom";
			this.lblReassignFrom.Size = new System.Drawing.Size(80, 13);
			this.lblReassignFrom.TabIndex = 23;
			this.lblReassignFrom.Text = "Reassign From:";
			// 
			// cboReassignTo
			// 
			this.cboReassignTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboReassignTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboReassignTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReassignTo.Location = new System.Drawing.Point(98, 39);
			this.cboReassignTo.Name = "cboReassignTo";
			this.cboReassignTo.Size = new System.Drawing.Size(266, 21);
			this.cboReassignTo.TabIndex = 1;
			this.cboReassignTo.DropDown += new System.EventHandler(this.cboUser_DropDown);
			this.cboReassignTo.SelectionChangeCommitted += new System.EventHandler(this.cboUser_SelectionChangeCommitted);
			this.cboReassignTo.TextChanged += new System.EventHandler(this.cboUser_TextChanged);
			// 
			// lblReassignTo
			// 
			this.lblReassignTo.AutoSize = true;
			this.lblReassignTo.BackColor = System.Drawing.Color.Transparent;
			this.lblReassignTo.Location = new System.Drawing.Point(12, 42);
			this.lblReassignTo.Name = "lblReassignTo";
			this.lblReassignTo.Size = new System.Drawing.Size(70, 13);
			this.lblReassignTo.TabIndex = 25;
			this.lblReassignTo.Text = "Reassign To:";
			// 
			// lstPanelsToReassign
			// 
			this.lstPanelsToReassign.Location = new System.Drawing.Point(98, 66);
			this.lstPanelsToReassign.Name = "lstPanelsToReassign";
			this.lstPanelsToReassign.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.lstPanelsToReassign.Size = new System.Drawing.Size(265, 108);
			this.lstPanelsToReassign.TabIndex = 95;
			this.lstPanelsToReassign.TabStop = false;
			// 
			// ubtnSelectPanels
			// 
			this.ubtnSelectPanels.AutoSize = true;
			this.ubtnSelectPanels.Location = new System.Drawing.Point(12, 90);
			this.ubtnSelectPanels.Name = "ubtnSelectPanels";
			this.ubtnSelectPanels.Size = new System.Drawing.Size(46, 24);
			this.ubtnSelectPanels.TabIndex = 2;
			this.ubtnSelectPanels.Text = "Select";
			this.ubtnSelectPanels.Click += new System.EventHandler(this.ubtnSelectPanels_Click);
			// 
			// lblPanelsToReassign
			// 
			this.lblPanelsToReassign.AutoSize = true;
			this.lblPanelsToReassign.Location = new System.Drawing.Point(12, 70);
			this.lblPanelsToReassign.Name = "lblPanelsToReassign";
			this.lblPanelsToReassign.Size = new System.Drawing.Size(42, 13);
			this.lblPanelsToReassign.TabIndex = 96;
			this.lblPanelsToReassign.Text = "Panels:";
			// 
			// ubtnSave
			// 
			this.ubtnSave.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.ubtnSave.Location = new System.Drawing.Point(197, 184);
			this.ubtnSave.Name = "ubtnSave";
			this.ubtnSave.Size = new System.Drawing.Size(80, 26);
			this.ubtnSave.TabIndex = 3;
			this.ubtnSave.Text = "OK";
			this.ubtnSave.Click += new System.EventHandler(this.ubtnSave_Click);
			// 
			// ubtnCancel
			// 
			this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ubtnCancel.Location = new System.Drawing.Point(283, 184);
			this.ubtnCancel.Name = "ubtnCancel";
			this.ubtnCancel.Size = new System.Drawing.Size(80, 26);
			this.ubtnCancel.TabIndex = 4;
			this.ubtnCancel.Text = "Cancel";
			// 
			// errorDReassignPanel
			// 
			this.errorDReassignPanel.ContainerControl = this;
			// 
			// DReassignPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(382, 225);
			this.Controls.Add(this.ubtnSave);
			this.Controls.Add(this.ubtnCancel);
			this.Controls.Add(this.lstPanelsToReassign);
			this.Controls.Add(this.ubtnSelectPanels);
			this.Controls.Add(this.lblPanelsToReassign);
			this.Controls.Add(this.cboReassignTo);
			this.Controls.Add(this.lblReassignTo);
			this.Controls.Add(this.cboReassignFrom);
			this.Controls.Add(this.lblReassignFrom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DReassignPanel";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Reassign Panels";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DReassignPanel_FormClosing);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DReassignPanel_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.errorDReassignPanel)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

    }
}
