/*
 * Two dialogs that read site settings through iCareDocumentManager.Current.RPMSDataTable and send
 * them back on Save. The group-order dialog loads a Y flag into one check box, checks the
 * screening mammogram status whenever the box becomes checked, and sends the flag on Save. The
 * employer dialog matches a saved list of IENs against the global Employers table, shows the
 * matches in a list box, lets the user replace them through DValAddRemove, and on Save sends the
 * IENs joined into one string. In both dialogs, Save runs before Close, server replies are kept in
 * a DataSet under fixed table names, and a Tag of "Locked" blocks one close attempt.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GalvoZa.iCare
{
    public partial class DSiteParametersGroupOrders : Form
    {
        /// <summary>
        /// Holds copies of the server replies, one table per fixed name, so each new reply replaces
        /// the previous one.
        /// </summary>
        private DataSet m_dsSiteParameters = new DataSet();

        public DSiteParametersGroupOrders()
        {
            InitializeComponent();
            // Runs after InitializeComponent has wired chkGroupOrder_CheckedChanged, so a loaded
            // "Y" that checks the box also triggers the mammogram status call.
            InitializeForm();
        }

        private void InitializeForm()
        {
            string loadCall = "BQI GET GRP ORD PARM";
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(loadCall, "tmp_GroupOrder");

            // With no rows returned, the box keeps its designer default of unchecked.
            if (dt.Rows.Count > 0)
            {
                DataRow row;
                row = dt.Rows[0];
                string tempString = row["GRP_ORD_ENABLED"].ToString();
                // Only "Y", in either case, enables the box; any other value, including an empty
                // field, clears it.
                if (tempString.ToUpper() == "Y")
                {
                    this.chkGroupOrder.Checked = true;
                }
                else
                {
                    this.chkGroupOrder.Checked = false;
                }
            }
        }

        private void Save()
        {
            string saveCall; 

            // The value after the caret is Y when the box is checked and empty otherwise.
            if (this.chkGroupOrder.Checked)
            { 
                saveCall = "BQI SET GRP ORD PARM^Y";
            }
            else
            {
                saveCall = "BQI SET GRP ORD PARM^";
            }

            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(saveCall, "tmp_GroupOrder");
            // A DataSet refuses a second table with the same name, so the earlier reply is removed
            // before its replacement is added.
            if (m_dsSiteParameters.Tables.IndexOf("tmp_GroupOrder") != -1) m_dsSiteParameters.Tables.Remove("tmp_GroupOrder");
            m_dsSiteParameters.Tables.Add(dt.Copy());

            DataRow saveRow = dt.Rows[0];
            // A RESULT of 1 counts as success; any other value shows the message, and the dialog
            // still closes afterwards.
            int retVal = (int)saveRow["RESULT"];
            if (retVal != 1)
            {
                MessageBox.Show(this, "Error: Unable to save Employers, please try again later.");
            }
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void ubtnSave_Click(object sender, EventArgs e)
        {
            this.Save();
            this.Close();
        }

        private void chkGroupOrder_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change to checked is tested. Unchecking it at the end raises this handler
            // again, but that call skips the test, so there is no loop.
            if (this.chkGroupOrder.Checked)
            {

                string checkCall = "BQI CHK SCR MAMM STS";
                DataTable dt = iCareDocumentManager.Current.RPMSDataTable(checkCall, "tmp_GroupOrder");
                if (m_dsSiteParameters.Tables.IndexOf("tmp_GroupOrder") != -1)
                    m_dsSiteParameters.Tables.Remove("tmp_GroupOrder");
                m_dsSiteParameters.Tables.Add(dt.Copy());

                DataRow checkRow = dt.Rows[0];
                string actStatus = (string)checkRow["ACTIVE"];
                // Any ACTIVE value other than exactly "Y" reverts the box, so a disabled flag is
                // what gets saved.
                if (actStatus != "Y")
                {
                    MessageBox.Show(this, "SCREENING MAMMOGRAM test is inactive.  Group Order can't be enabled.");
                    this.chkGroupOrder.Checked = false;
                }
            }
        }

        private void DSiteParametersGroupOrders_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When Tag is "Locked", this close attempt is cancelled and Tag is cleared, so the
            // next attempt closes the form.
            if ((this.Tag != null) && (this.Tag.ToString() == "Locked"))
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        private void DSiteParametersGroupOrders_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 44) //Print Screen
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Site Parameters, Group Orders ", "");
            }
        }
    }


    /// <summary>
    /// Dialog for the site's employer list, with its layout built in code rather than in a separate
    /// designer part.
    /// </summary>
    public class DSiteParametersEmployer : Form
    {
        private Infragistics.Win.Misc.UltraButton ubtnSave;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.Misc.UltraGroupBox ugbEmployers;
        private Infragistics.Win.Misc.UltraButton ubtnEditEmployers;
       
        private ListBox lbEmployers;
        private Label lblEmployers;

        /// <summary>
        /// Holds the global "Employers" table, the "SelectedEmployers" subset cloned from its
        /// schema, and the latest save reply.
        /// </summary>
        private DataSet m_dsSiteParameters = new DataSet();

        private System.ComponentModel.IContainer components = null;

        public DSiteParametersEmployer()
        {
            InitializeComponent();
            InitializeForm();
        }

        private void InitializeForm()
        {
            // The global table is loaded once per form and sorted by its display column, Column1.
            if (m_dsSiteParameters.Tables.IndexOf("Employers") == -1)
            {
                m_dsSiteParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable("Employers", false).Copy());
                m_dsSiteParameters.Tables["Employers"].DefaultView.Sort = "Column1";
            }

            if (m_dsSiteParameters.Tables.IndexOf("SelectedEmployers") == -1)
            {
                // Clone copies only the schema, so the selected table starts empty but has the
                // same columns as Employers.
                DataTable selecteProvTable = m_dsSiteParameters.Tables["Employers"].Clone();
                selecteProvTable.TableName = "SelectedEmployers";
                m_dsSiteParameters.Tables.Add(selecteProvTable);
            }
            else m_dsSiteParameters.Tables["SelectedEmployers"].Clear();

            string loadCall = "BQI GET LIST EMPLOYERS";
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(loadCall, "tmp_Employers");

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    string IEN = row["IEN"].ToString();

                    // Blank IENs are skipped, and so are IENs with no matching row in the global
                    // table, so the list shows only known employers.
                    if (IEN != "")
                    {
                        DataRow provRow = m_dsSiteParameters.Tables["Employers"].Rows.Find(IEN);
                        if (provRow != null)
                        {
                            m_dsSiteParameters.Tables["SelectedEmployers"].ImportRow(provRow);
                        }
                    }
                }
            }

            // The list box binds to a sorted copy, so its items follow Column1 order rather than
            // the order of the server reply.
            DataTable tmp = m_dsSiteParameters.Tables["SelectedEmployers"].Copy();
            tmp.DefaultView.Sort = "Column1";

            // The member names are set before DataSource so the binding uses Column1 for text and
            // IEN for values from the start.
            lbEmployers.DisplayMember = "Column1";
            lbEmployers.ValueMember = "IEN";
            lbEmployers.DataSource = tmp;
            lbEmployers.ClearSelected();

        }

        private void Save()
        {
            DataRowView selProvider;
            string strIENs = "";
            strIENs = String.Empty;

            if (lbEmployers.Items.Count >= 1)
            {
                string tempString = "";
                // Joins the IENs in list order with the 0x1D character. For example, IENs 5 and 12
                // give "5\x1D12" and the call "BQI UPDATE LIST EMPLOYERS^5\x1D12".
                for (int index = 0; index < lbEmployers.Items.Count; index++)
                {
                    selProvider = (DataRowView)lbEmployers.Items[index];
                    if (tempString == "")
                    {
                        tempString = selProvider["IEN"].ToString();
                    }
                    else
                    {
                        tempString = tempString + '\x1D' + selProvider["IEN"].ToString();
                    }
                }
                strIENs = strIENs + tempString;
            }


            string saveCall = "BQI UPDATE LIST EMPLOYERS^" + strIENs;
            DataTable dt = iCareDocumentManager.Current.RPMSDataTable(saveCall, "tmp_ProvSave");
            if (m_dsSiteParameters.Tables.IndexOf("tmp_ProvSave") != -1) m_dsSiteParameters.Tables.Remove("tmp_ProvSave");
            m_dsSiteParameters.Tables.Add(dt.Copy());

            DataRow saveRow = dt.Rows[0];
            int retVal = (int)saveRow["RESULT"];
            if (retVal != 1)
            {
                MessageBox.Show(this, "Error: Unable to save Employers, please try again later.");
            }

        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void ubtnSave_Click(object sender, EventArgs e)
        {
            // Save is refused for an empty list, so the joined IEN string sent by Save is never
            // empty from this path.
            if (lbEmployers.Items.Count == 0)
            {
                MessageBox.Show(this, "You must select at least one employer.");
            }
            else
            {
                this.Save();
                this.Close();
            }
        }

        

        private void ubtnEditEmployers_Click(object sender, EventArgs e)
        {
            string retValue = "";
            retValue = "Employers";
            // The current IENs are passed so the add/remove dialog can open with them already
            // chosen.
            string[] selectedIENs = new string[lbEmployers.Items.Count];
            for(int i=0; i < lbEmployers.Items.Count; i++)
            {
                DataRow arrayRow = ((DataRowView)lbEmployers.Items[i]).Row;
                selectedIENs[i] = arrayRow["IEN"].ToString();
            }

            DValAddRemove AddRemoveForm = new DValAddRemove(retValue, selectedIENs);
            // On any result other than OK, the list and the tables are left as they were.
            if (AddRemoveForm.ShowDialog(this) != DialogResult.OK) return;

            if (m_dsSiteParameters.Tables.IndexOf(retValue) == -1)
                m_dsSiteParameters.Tables.Add(iCareUtilities.RPMSGetGlobalTable(retValue, false).Copy());

            if (m_dsSiteParameters.Tables.IndexOf("SelectedEmployers") == -1)
            {
                DataTable selecteProvTable = m_dsSiteParameters.Tables[retValue].Clone();
                selecteProvTable.TableName = "SelectedEmployers";
                m_dsSiteParameters.Tables.Add(selecteProvTable);
            }
            // The selection is rebuilt from scratch from SelectedArray; for an empty array
            // GetUpperBound(0) is -1 and the loop adds nothing.
            m_dsSiteParameters.Tables["SelectedEmployers"].Rows.Clear();

            for (int iIndex = 0; iIndex <= AddRemoveForm.SelectedArray.GetUpperBound(0); iIndex++)
            {
                DataRow arrayRow = m_dsSiteParameters.Tables[retValue].Rows.Find(AddRemoveForm.SelectedArray[iIndex].ToString());
                if ( arrayRow != null)
                {
                    m_dsSiteParameters.Tables["SelectedEmployers"].ImportRow(arrayRow);
                }
            }

            // Rebinds to the table's DefaultView, replacing the sorted copy bound in
            // InitializeForm.
            this.lbEmployers.DataSource = m_dsSiteParameters.Tables["SelectedEmployers"].DefaultView;
            lbEmployers.DisplayMember = "Column1";
            lbEmployers.ValueMember = "IEN";
            lbEmployers.Visible = true;

            AddRemoveForm.Dispose();
        }

        private void DSiteParametersEmployer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Works the same way as the group-order dialog: a "Locked" Tag cancels one close and
            // is then cleared.
            if ((this.Tag != null) && (this.Tag.ToString() == "Locked"))
            {
                this.Tag = "";
                e.Cancel = true;
            }
        }

        private void DSiteParametersEmployer_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 44) //Print Screen
            {
                iCareUtilities.WriteToAuditLog("O", "C", "iCare Print Screen, Site Parameters, Employer ", "");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set so the form's KeyUp handler also sees keys pressed while a child
        /// control has focus, which lets Print Screen be logged from anywhere on the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ugbEmployers = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnEditEmployers = new Infragistics.Win.Misc.UltraButton();
            this.lbEmployers = new System.Windows.Forms.ListBox();
            this.lblEmployers = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ugbEmployers)).BeginInit();
            this.ugbEmployers.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubtnSave
            // 
            this.ubtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnSave.Location = new System.Drawing.Point(372, 211);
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
            this.ubtnCancel.Location = new System.Drawing.Point(453, 211);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 2;
            this.ubtnCancel.Text = "Cancel";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // ugbEmployers
            // 
            this.ugbEmployers.Controls.Add(this.ubtnEditEmployers);
            this.ugbEmployers.Controls.Add(this.lbEmployers);
            this.ugbEmployers.Controls.Add(this.lblEmployers);
            this.ugbEmployers.Location = new System.Drawing.Point(13, 12);
            this.ugbEmployers.Name = "ugbEmployers";
            this.ugbEmployers.Size = new System.Drawing.Size(515, 188);
            this.ugbEmployers.TabIndex = 132;
            this.ugbEmployers.Text = "Employers";
            // 
            // ubtnEditEmployers
            // 
            this.ubtnEditEmployers.Location = new System.Drawing.Point(19, 51);
            this.ubtnEditEmployers.Name = "ubtnEditEmployers";
            this.ubtnEditEmployers.Size = new System.Drawing.Size(75, 24);
            this.ubtnEditEmployers.TabIndex = 0;
            this.ubtnEditEmployers.Text = "Edit";
            this.ubtnEditEmployers.Click += new System.EventHandler(this.ubtnEditEmployers_Click);
            // 
            // lbEmployers
            // 
            this.lbEmployers.FormattingEnabled = true;
            this.lbEmployers.Location = new System.Drawing.Point(109, 25);
            this.lbEmployers.Name = "lbEmployers";
            this.lbEmployers.Size = new System.Drawing.Size(400, 147);
            this.lbEmployers.TabIndex = 1;
            // 
            // lblEmployers
            // 
            this.lblEmployers.AutoSize = true;
            this.lblEmployers.Location = new System.Drawing.Point(16, 25);
            this.lblEmployers.Name = "lblEmployers";
            this.lblEmployers.Size = new System.Drawing.Size(58, 13);
            this.lblEmployers.TabIndex = 130;
            this.lblEmployers.Text = "Employers:";
            // 
            // DSiteParametersEmployer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 246);
            this.Controls.Add(this.ugbEmployers);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnSave);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.KeyPreview = true;
            this.Name = "DSiteParametersEmployer";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "iCare Site Parameters - Employers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DSiteParametersEmployer_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DSiteParametersEmployer_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugbEmployers)).EndInit();
            this.ugbEmployers.ResumeLayout(false);
            this.ugbEmployers.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
