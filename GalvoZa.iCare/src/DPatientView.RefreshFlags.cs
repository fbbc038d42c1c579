/*
 * Refreshes three patient-view tabs (flags, behavioral health and consults). Each one fetches a
 * table through an RPMS call keyed on the patient's DFN, keeps it in the shared dataset
 * m_dsPatientView under a fixed table name, and binds a grid to it. A grid with no data source
 * counts as never loaded. For behavioral health and consults, a non-null grid Tag also forces a
 * reload. The flag-view and consults-timeframe combos are filled on first load, and their selected
 * value drives the row filter or the call's parameter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using GalvoZa.iCare.Global;
using GalvoZa.iCare.Forms;
using Timer = System.Windows.Forms.Timer;
using GalvoZa.iCare.Authorization;

namespace GalvoZa.iCare
{
	public partial class DPatientView : System.Windows.Forms.Form
	{		
		/// <summary>
		/// When bRefreshWhenUnopened is false and the flags grid has never been bound, nothing is
		/// fetched; passing true forces the first load.
		/// </summary>
		public void RefreshFlags(bool bRefreshWhenUnopened)
		{		// BHA refresh flags tab
			
			// return without refreshing anything if the flags haven't been opened yet
			if ((!bRefreshWhenUnopened) && (ugdAlerts.DataSource == null))
				return;
			
			// set the cursor to wait
			Cursor.Current = Cursors.WaitCursor;

			// string to hold the rpc call
			string sSQL;

			// table object to obtain recordset of alerts
			DataTable tblFlagData;

			// set up the flag view combo the first time the flags are loaded
			if (ugdAlerts.DataSource == null)
			{
				if (this.cboFlagView.DataSource == null)
				{
					DataTable tblFlagViewOptions = iCareUtilities.RPMSGetGlobalTable("FlagViewOptions", false);
					this.cboFlagView.DisplayMember = "FLAG_VIEW_DESC";
					this.cboFlagView.ValueMember = "FLAG_VIEW_CODE";
					this.cboFlagView.DataSource = tblFlagViewOptions.DefaultView;
				}
				// Only reset to the first option on the grid's first load, so later refreshes keep
				// the view the user picked.
				this.cboFlagView.SelectedIndex = 0;
			}

			// start fresh
			this.lblFlagHeader.Text = "";

			// set the sql to get the allert list
			sSQL = "FENRAZO GET FLAGS^A^^^" + this.Patient.DFN.ToString();

			// get the alerts datatable
			tblFlagData = iCareDocumentManager.Current.RPMSDataTable(sSQL, "Alerts");

			// add to dataset
			if (m_dsPatientView.Tables.IndexOf("Alerts") != -1) {
				// DataSet table names must be unique, so the previous "Alerts" table is removed
				// before its replacement is added; the dataset gets a copy rather than the table
				// the call returned.
				m_dsPatientView.Tables.Remove("Alerts");
			}
			m_dsPatientView.Tables.Add(tblFlagData.Copy());
			
			// point ugdAlerts to the dataview
			this.ugdAlerts.DataSource = m_dsPatientView.Tables["Alerts"].DefaultView;
			iCareUtilities.UpdateStatusBarRowCounts(this.ugdAlerts, this.ustsFlags);
			iCareUtilities.SetUGDisplayFormats(ugdAlerts);	//v2.7.1.2

			// apply filter
			switch (this.cboFlagView.SelectedValue.ToString())
			{
				// The filter goes on the new table's DefaultView, which the grid is bound to; a
				// value other than S, H or A leaves it unfiltered because the table was just
				// replaced.
				case "S":
					this.m_dsPatientView.Tables["Alerts"].DefaultView.RowFilter = "FLAG_STATUS='S'";
					break;
				case "H":
					this.m_dsPatientView.Tables["Alerts"].DefaultView.RowFilter = "FLAG_STATUS='H'";
					break;
				case "A":
					this.m_dsPatientView.Tables["Alerts"].DefaultView.RowFilter = "";
					break;
			}

			// set the alert_action column to show what will happen to the flag
			Infragistics.Win.ValueList flagAction = new ValueList();
			// Both value lists map the stored codes S and H to display text, so the grid shows
			// words instead of single letters.
			flagAction.ValueListItems.Add("S", "Show");
			flagAction.ValueListItems.Add("H", "Hide");
			this.ugdAlerts.Layouts.Grid.Rows.Band.Columns["FLAG_ACTION"].ValueList = flagAction;

			// set the flag_status column to show the current state of the flag
			Infragistics.Win.ValueList flagStatus = new ValueList();
			flagStatus.ValueListItems.Add("S", "Active");
			flagStatus.ValueListItems.Add("H", "Hidden");
			this.ugdAlerts.Layouts.Grid.Rows.Band.Columns["FLAG_STATUS"].ValueList = flagStatus;

			// sort the grid by patient, dt desc, etc
			this.ugdAlerts.Rows.Band.ResetSortedColumns();
			this.ugdAlerts.Rows.Band.SortedColumns.Add("PATIENT_NAME",false);
			// The second argument marks a descending sort, giving name ascending, newest flag date
			// first, then description ascending.
			this.ugdAlerts.Rows.Band.SortedColumns.Add("FLAG_DATE",true);
			this.ugdAlerts.Rows.Band.SortedColumns.Add("FLAG_DESC",false);

			// The layout snapshot is taken only once, after the first bind with value lists and
			// sorting applied, so later refreshes never overwrite it.
			if (!this.ugdAlerts.Layouts.Exists("DesignTime"))
			{
				this.ugdAlerts.Layouts.Add("DesignTime");
				this.ugdAlerts.Layouts["DesignTime"].Load(this.ugdAlerts.DisplayLayout, PropertyCategories.All);
			}

			this.ugdAlerts.Selected.Rows.Clear();
			
			// The first row is activated, selected and made the selection pivot, so a shift-click
			// range starts there; an empty grid is left with no selection.
			if(this.ugdAlerts.Rows.Count > 0)
			{
				this.ugdAlerts.Rows[0].Activate();
				this.ugdAlerts.Rows[0].Selected = true;
				((ISelectionManager)this.ugdAlerts).SetPivotItem(this.ugdAlerts.Rows[0], false);
			}

			this.lblFlagHeader.Text = "";
			
			// GetFlagLastRunDT returning DateTime.MinValue stands for no known run time and is
			// shown as "{Not Available}".
			this.tftFlags.Text = "Flag data current as of: " +
				(iCareUtilities.GetFlagLastRunDT() == DateTime.MinValue ? "{Not Available}\n" : iCareUtilities.GetFlagLastRunDT().ToString(iCareUtilities.DateTimeDispFormat()) + "\n");
			this.tftFlags.Text += "Flag Setup=" + iCareUtilities.FlagSettings();
			
			// Both toolbar managers are updated so their flag action buttons follow the grid's new
			// contents and selection.
			iCareUtilities.EnableFlagActions(ugdAlerts, utbmFlags);
			iCareUtilities.EnableFlagActions(ugdAlerts, utbmPatientMain);

			// save some space in case the flag list is empty on a particular site (v2.7.3)
			this.utbmFlags.Toolbars["utbAlertsTools"].Tools["Total Flags"].SharedProps.Caption = "";
		}

		/// <summary>
		/// enable/disable behavioral health tab
		/// </summary>
		public void RefreshOptionsRequiringAccessKey()
		{
			// The tab is hidden for users without the behavioral health key.
			this.utcPatientView.Tabs["Behavioral Health"].Visible = AuthService.CurrentUserHasBHUserKey;
		}

		
		public void RefreshView()
		{	//v2.3.0.0002
		}

		#region Tabs

		/// <summary>
		/// Behavioral Health
		/// </summary>
		private void RefreshBehHealth()
		{
			Cursor.Current = Cursors.WaitCursor;

			// This method does not reset Tag, so a non-null Tag triggers a fetch on every call.
			if ((ugdBehHealth.DataSource == null) || (ugdBehHealth.Tag != null))
			{
				int iDFN = this.Patient.DFN;
				string sDFN = iDFN.ToString();

				string sSQL = "FENRAZO BH GET SUICIDE FORMS^" + sDFN;
				DataTable tblPtForms = this.DocManager.RPMSDataTable(sSQL, "tmp_PtForms");
				// On later loads the existing table is emptied and refilled row by row, keeping
				// the grid bound to the same table object; DataSource is only set when the table
				// is first added.
				if (m_dsPatientView.Tables.IndexOf("tmp_PtForms") != -1)
				{
					m_dsPatientView.Tables["tmp_PtForms"].Clear();
					
					foreach (DataRow dr in tblPtForms.Rows)
						m_dsPatientView.Tables["tmp_PtForms"].ImportRow(dr);
				}
				else
				{
					m_dsPatientView.Tables.Add(tblPtForms);
					ugdBehHealth.DataSource = m_dsPatientView.Tables["tmp_PtForms"];
				}

				iCareUtilities.SetUGDisplayFormats(ugdBehHealth);

				foreach (UltraGridRow ugr in ugdBehHealth.Rows)
					ugr.PerformAutoSize();

				// Unlike the flags and consults grids, the DesignTime layout here is replaced on
				// every reload.
				if (this.ugdBehHealth.Layouts.Exists("DesignTime"))
					ugdBehHealth.Layouts.Remove(ugdBehHealth.Layouts["DesignTime"]);

				this.ugdBehHealth.Layouts.Add("DesignTime");
				this.ugdBehHealth.Layouts["DesignTime"].Load(this.ugdBehHealth.DisplayLayout, PropertyCategories.All);
			}			
		}
		#endregion
		
		#region Consults

		private void RefreshConsults()
		{
			Cursor.Current = Cursors.WaitCursor;

			// set up the timeframe combo the first time, defaulting to the last 12 months
			if (this.cboConsultsTimeframe.DataSource == null)
			{
				// The timeframe table is copied into the dataset once, and the combo is bound to a
				// further copy of it.
				if (m_dsPatientView.Tables.IndexOf("ConsultsTimeframes") == -1)
					m_dsPatientView.Tables.Add(iCareUtilities.RPMSGetGlobalTable("ConsultsTimeframes", false).Copy());

				this.cboConsultsTimeframe.Refresh();
				this.cboConsultsTimeframe.DisplayMember = "DESC";
				this.cboConsultsTimeframe.ValueMember = "CODE";
				DataTable tblTimeframes = m_dsPatientView.Tables["ConsultsTimeframes"].Copy();
				this.cboConsultsTimeframe.DataSource = tblTimeframes.DefaultView;

				// Selects the "T-12M" entry; if no row has that code, the combo keeps the
				// selection it got from binding.
				for (int i = 0; i < this.cboConsultsTimeframe.Items.Count; i++)
				{
					if (((DataRowView)this.cboConsultsTimeframe.Items[i])["CODE"].ToString() == "T-12M")
					{
						this.cboConsultsTimeframe.SelectedIndex = i;
						break;
					}
				}
			}

			if (ugdConsults.DataSource == null || ugdConsults.Tag != null)
			{
				string sTimeFrame = this.cboConsultsTimeframe.SelectedValue.ToString();
				// "ALL" is sent as an empty timeframe, e.g. DFN 123 gives "FENRAZO PATIENT
				// CONSULTS^123^".
				if (sTimeFrame == "ALL")
					sTimeFrame = "";

				//Consults
				string sPatientDFN = this.Patient.DFN.ToString();
				string sSQL = "FENRAZO PATIENT CONSULTS^" + sPatientDFN + "^" + sTimeFrame;
				DataTable tblConsults = DocManager.RPMSDataTable(sSQL, "tmp_Consults");
				// The consults table is replaced and the grid rebound on each reload, unlike
				// behavioral health, which refills its existing table.
				if (m_dsPatientView.Tables.IndexOf("tmp_Consults") != -1)
					m_dsPatientView.Tables.Remove("tmp_Consults");
				m_dsPatientView.Tables.Add(tblConsults.Copy());
				this.ugdConsults.DataSource = m_dsPatientView.Tables["tmp_Consults"];

				iCareUtilities.UpdateStatusBarRowCounts(this.ugdConsults, this.ustsConsults);
				iCareUtilities.SetUGDisplayFormats(ugdConsults);

				foreach (UltraGridRow ugr in ugdConsults.Rows)
					ugr.PerformAutoSize();

				ugdConsults.DisplayLayout.Bands[0].ResetSortedColumns();
				// True sorts CNDATE descending, so the newest consults are listed first.
				ugdConsults.DisplayLayout.Bands[0].SortedColumns.Add("CNDATE", true);

				if (!this.ugdConsults.Layouts.Exists("DesignTime"))
				{
					this.ugdConsults.Layouts.Add("DesignTime");
					this.ugdConsults.Layouts["DesignTime"].Load(this.ugdConsults.DisplayLayout, PropertyCategories.All);
				}
			}
		}
		#endregion

	}
}
