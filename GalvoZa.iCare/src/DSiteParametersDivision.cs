/*
 * A dialog that shows and edits the divisions chosen for the site. On construction it copies a
 * master "Divisions" table and asks the RPMS server for the divisions already selected. It looks
 * each returned IEN up in the master table and binds the matching rows to the list box. Edit hands
 * the current IENs to DValAddRemove and rebuilds the selected table from what that dialog returns.
 * Save joins the listed IENs into one RPC string and checks the first RESULT value. All tables
 * live in the single DataSet field that these methods share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ICare = GalvoZa.iCare;

namespace GalvoZa.iCare
{
	/// <summary>
	/// Summary description for DSiteParametersDivisions.
	/// </summary>
	public class DSiteParametersDivision : System.Windows.Forms.Form
	{
        #region Initialization
        /// <summary>
        /// Holds the master "Divisions" table, the "SelectedDivisions" subset and the last save
        /// response "tmp_ProvSave".
        /// </summary>
        private DataSet m_dsSiteParameters = new DataSet();
        private System.Windows.Forms.ListBox lbDivisions;
        private System.Windows.Forms.Label lblDivisions;
        private Infragistics.Win.Misc.UltraButton ubtnSave;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.Misc.UltraGroupBox ugbDivisions;
        private Infragistics.Win.Misc.UltraButton ubtnEditDivisions;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public DSiteParametersDivision()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            InitializeForm();
		}
        private void InitializeForm()
        {
            string sIENS = string.Empty;
            string sIENS_Tables = string.Empty;
            
            // The master table is copied in only once, so sorting it here leaves the global
            // table's own view alone.
            if ( m_dsSiteParameters.Tables.IndexOf("Divisions") == -1 )
            {
                m_dsSiteParameters.Tables.Add( iCare.iCareUtilities.RPMSGetGlobalTable("Divisions", false).Copy() );
                m_dsSiteParameters.Tables["Divisions"].DefaultView.Sort = "Column1";
            }

            // prepare for a selected divisions list
            string sVistaRPC;
            DataTable dtSource;
            DataTable dt;
            // Create a selected divisions table
            if ( m_dsSiteParameters.Tables.IndexOf("SelectedDivisions") == -1 )
            {
                // Clone copies the schema and key but no rows, so ImportRow can later add master
                // rows with identical columns.
                DataTable dt2 = m_dsSiteParameters.Tables["Divisions"].Clone();
                dt2.TableName = "SelectedDivisions";
                m_dsSiteParameters.Tables.Add( dt2 );
            }
            else
            {
                // Emptying the existing table stops a second load from duplicating rows.
                m_dsSiteParameters.Tables["SelectedDivisions"].Clear();
            }

            sVistaRPC = "BQI GET SITE DIVISIONS";
            // Blank IENs are skipped. IENs the master table does not contain are dropped without
            // notice, because Find returns null for them.
            dtSource = iCare.iCareDocumentManager.Current.RPMSDataTable( sVistaRPC, "tmp_Divisions" );
            if ( dtSource.Rows.Count > 0 )
            {
                foreach ( DataRow dr in dtSource.Rows )
                {
                    string sIEN = dr["IEN"].ToString();
                    if ( sIEN != "" )
                    {
                        // Find looks the IEN string up against the master table's primary key, so
                        // that table must have one.
                        DataRow drMaster = m_dsSiteParameters.Tables["Divisions"].Rows.Find(sIEN);
                        if ( drMaster != null )
                        {
                            m_dsSiteParameters.Tables["SelectedDivisions"].ImportRow(drMaster);
                        }
                    }
                }

            }

            // The list binds to a copy, so later changes to SelectedDivisions do not show until
            // Edit rebinds the list.
            dt = m_dsSiteParameters.Tables["SelectedDivisions"].Copy();
            dt.DefaultView.Sort = "Column1";
            lbDivisions.DisplayMember = "Column1";
            lbDivisions.ValueMember = "IEN";
            lbDivisions.DataSource = dt;
            // Binding selects the first item by default, and this clears that so nothing starts
            // highlighted.
            lbDivisions.ClearSelected(); 
        }
        private void Save()
        {
            DataRowView drv;
            string sRPC = "";
            string sIENS, sIENS_Divisions;

            sIENS = string.Empty;

            if ( lbDivisions.Items.Count >= 1 )
            {
                string sValue = "";
                for ( int i = 0; i < lbDivisions.Items.Count; i++ )
                {
                    drv = (DataRowView)lbDivisions.Items[i];
                    if ( sValue == "" )
                    {
                        sValue = drv["IEN"].ToString();
                    }
                    else
                    {
                        sValue = sValue + "\u001D" + drv["IEN"].ToString();
                    }
                }
                sIENS = sIENS + sValue;
            }

            sRPC = "BQI SET SITE DIVISIONS^" + sIENS;


            // The response replaces any earlier "tmp_ProvSave" table, because a DataSet will not
            // hold two tables with the same name.
            DataTable dt = iCare.iCareDocumentManager.Current.RPMSDataTable( sRPC, "tmp_ProvSave" );
            if ( m_dsSiteParameters.Tables.IndexOf("tmp_ProvSave") != -1 )
            {
                m_dsSiteParameters.Tables.Remove("tmp_ProvSave");
            }
            m_dsSiteParameters.Tables.Add( dt.Copy() );
            // Only a RESULT of 1 counts as success, and any other value shows the error message.
            if ( ( int) dt.Rows[0]["RESULT"] != 1 )
            {
                MessageBox.Show( this, "Error: Unable to save Divisions, please try again later." );
            }
        }
        #endregion
        #region Event Handlers
        /// <summary>
        /// A Tag of "Locked" cancels one close attempt and is reset, so the next close goes
        /// through.
        /// </summary>
        private void DSiteParametersDivisions_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.Tag != null && this.Tag.ToString() == "Locked")
            {
                this.Tag = "";
                e.Cancel = true;   
            }
        }
        private void ubtnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The current IENs are passed in so that DValAddRemove starts with the present selection.
        /// </summary>
        private void ubtnEditDivisions_Click(object sender, System.EventArgs e)
        {
            string sTableName = "";
            sTableName = "Divisions";
            string[] sa_triplet;

            sa_triplet = new string[ lbDivisions.Items.Count];
            for ( int i = 0; i < lbDivisions.Items.Count; i++ )
            {
                DataRow dr = ((DataRowView)lbDivisions.Items[i]).Row;
                sa_triplet[i] = dr["IEN"].ToString();
            }

            DValAddRemove fVar = new DValAddRemove( sTableName, sa_triplet );

            try
            {
                // The list is rebuilt only on OK, and any other result leaves the current
                // selection untouched.
                if ( fVar.ShowDialog(this) == DialogResult.OK )
                {
                    if ( m_dsSiteParameters.Tables.IndexOf(sTableName) == -1 )
                    {
                        m_dsSiteParameters.Tables.Add( iCare.iCareUtilities.RPMSGetGlobalTable(sTableName, false).Copy() );
                    }

                    if ( m_dsSiteParameters.Tables.IndexOf("SelectedDivisions") == -1 )
                    {
                        DataTable dt2 = m_dsSiteParameters.Tables[sTableName].Clone();
                        dt2.TableName = "SelectedDivisions";
                        m_dsSiteParameters.Tables.Add( dt2 );

                    }
                    m_dsSiteParameters.Tables["SelectedDivisions"].Rows.Clear();
                    // GetUpperBound(0) is the last index, so the inclusive test visits every
                    // returned IEN.
                    for( int i = 0; i <= fVar.SelectedArray.GetUpperBound(0); i++ )
                    {
                        DataRow dr = m_dsSiteParameters.Tables[sTableName].Rows.Find( fVar.SelectedArray[i].ToString() );
                        if ( dr != null )
                        {
                            m_dsSiteParameters.Tables["SelectedDivisions"].ImportRow(dr);
                        }
                    }

                    // From here on the list shows the live SelectedDivisions view instead of the
                    // copy made at load.
                    lbDivisions.DataSource = m_dsSiteParameters.Tables["SelectedDivisions"].DefaultView;
                    lbDivisions.DisplayMember   = "Column1";
                    lbDivisions.ValueMember     = "IEN";
                    lbDivisions.Visible = true;

                }
            }
            finally
            {
                if ( fVar != null )
                {
                    fVar.Dispose();
                }
            }
        }
        private void ubtnSave_Click(object sender, System.EventArgs e)
        {
            // This guard means Save never sends an empty IEN list.
            if ( lbDivisions.Items.Count == 0 )
            {
                MessageBox.Show( this, "You must select at least one division." );
                return;
            }
             // The form closes after Save whether or not the server reported success.
             Save();
            this.Close();
        }
        #endregion
        #region Hot Key Handlers
        /// <summary>
        /// KeyPreview is on, so this handler sees keys from every child control and logs an audit
        /// entry for Print Screen.
        /// </summary>
        private void DSiteParametersDivision_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ( e.KeyValue == (int)Keys.PrintScreen )
            {
                ICare.iCareUtilities.WriteToAuditLog( "O", "C", "iCare Print Screen, Site Parameters, Division ", "");
            }
        }
        #endregion
        /// <summary>
        /// Disposing the designer container also releases the components it holds.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ubtnSave = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.ugbDivisions = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnEditDivisions = new Infragistics.Win.Misc.UltraButton();
            this.lbDivisions = new System.Windows.Forms.ListBox();
            this.lblDivisions = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDivisions)).BeginInit();
            this.ugbDivisions.SuspendLayout();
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
            // ugbDivisions
            // 
            this.ugbDivisions.Controls.Add(this.ubtnEditDivisions);
            this.ugbDivisions.Controls.Add(this.lbDivisions);
            this.ugbDivisions.Controls.Add(this.lblDivisions);
            this.ugbDivisions.Location = new System.Drawing.Point(13, 12);
            this.ugbDivisions.Name = "ugbDivisions";
            this.ugbDivisions.Size = new System.Drawing.Size(515, 188);
            this.ugbDivisions.TabIndex = 132;
            this.ugbDivisions.Text = "Divisions";
            // 
            // ubtnEditDivisions
            // 
            this.ubtnEditDivisions.Location = new System.Drawing.Point(19, 51);
            this.ubtnEditDivisions.Name = "ubtnEditDivisions";
            this.ubtnEditDivisions.Size = new System.Drawing.Size(75, 24);
            this.ubtnEditDivisions.TabIndex = 0;
            this.ubtnEditDivisions.Text = "Edit";
            this.ubtnEditDivisions.Click += new System.EventHandler(this.ubtnEditDivisions_Click);
            // 
            // lbDivisions
            // 
            this.lbDivisions.FormattingEnabled = true;
            this.lbDivisions.Location = new System.Drawing.Point(109, 25);
            this.lbDivisions.Name = "lbDivisions";
            this.lbDivisions.Size = new System.Drawing.Size(400, 147);
            this.lbDivisions.TabIndex = 1;
            // 
            // lblDivisions
            // 
            this.lblDivisions.AutoSize = true;
            this.lblDivisions.Location = new System.Drawing.Point(16, 25);
            this.lblDivisions.Name = "lblDivisions";
            this.lblDivisions.Size = new System.Drawing.Size(52, 13);
            this.lblDivisions.TabIndex = 130;
            this.lblDivisions.Text = "Divisions:";
            // 
            // DSiteParametersDivision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 246);
            this.Controls.Add(this.ugbDivisions);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnSave);
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.KeyPreview = true;
            this.Name = "DSiteParametersDivision";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "iCare Site Parameters - Divisions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DSiteParametersDivisions_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DSiteParametersDivision_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ugbDivisions)).EndInit();
            this.ugbDivisions.ResumeLayout(false);
            this.ugbDivisions.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
