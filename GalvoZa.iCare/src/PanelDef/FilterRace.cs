/*
 * Provides a Windows Forms filter control that lets the user pick races for a patient panel
 * definition, shows them in a read-only list box, and round-trips them through a PnlFilters
 * collection under the name "RACE". InitFilterValues2 loads saved IENs into the list, the Edit
 * button opens an add/remove dialog and rebuilds the list, and UpdateFilters2 writes the listed
 * IENs back. Both loaders share _tableCache, which holds a copy of the global "Races" table and a
 * "SelectedRaces" table with the same schema that is emptied and refilled with matching rows.
 */
#region Usings -- 'using' statements for this class...
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GalvoZa.iCare.Utilities;
using Infragistics.Win.Misc;

#endregion // Usings

namespace GalvoZa.iCare.PanelDef
{
	/// <summary>
	/// Summary description for FilterRace.
	/// </summary>
	public class FilterRace : PanelDefFilterBase, IPanelDefFilter, IDisposable, IPatientFilter
	{
		#region Constructors -- Class constructor methods
		public FilterRace() : base()
		{
			// This call is required by the Windows.Forms Component Designer.
			InitializeComponent(); 
			this.SetBackgroundForDesignOrRun(this);		}	
		
		public FilterRace(IPanelDefHost host) : base(host)
		{
			// This call is required by the Windows.Forms Component Designer.
			InitializeComponent();
			this.SetBackgroundForDesignOrRun(this);		}
		#endregion // Constructors


		#region IPanelDefFilter Members -- IPanelDefFilter interface implementation
		/// <summary>
		///Public methods to be supported by all filter controls that will be 
		///added to the dynamic panel for the generic search objects.
		/// </summary>
		public string GetFilterList()
		{
			string filterListString = String.Empty;
			if (lstRaces.Items.Count > 0)
			{
				// The count is returned as text, so three listed races give "3", and an empty list
				// gives "None".
				filterListString = lstRaces.Items.Count.ToString();
			}
			else
			{
				filterListString = "None";
			}
			return filterListString;
		}
		#endregion // IPanelDefFilter Members


		#region IPatientFilter Members -- IPatientFilter interface implementation
		public int GetIndexedFiltersCount(out bool returnValue)
		{
			// This filter does not use the index, return 0 to pass the test.
			returnValue = true;
			return 0;
		}

		public string GetPatientFilterListText()
		{
			string txt = null;
			// No label (null) is returned when nothing is listed; one race gives "Race", and two
			// or more give "Races".
			if (lstRaces.Items.Count == 0)
				return txt;

			if (lstRaces.Items.Count == 1)
				txt = "Race";
			else
				txt = "Races";

			return txt;
		}

		public void InitFilterValues2(PnlFilters filters)
		{
			DataTable raceTable = null;
			DataRow row = null;

			foreach (PnlFilter pnlf in filters)
			{
				if (pnlf.FilterName == "RACE")
				{
					if (!this._tableCache.Contains("Races"))
					{
						// Copy gives the cache its own table, so later edits to the cache do not
						// touch the global table.
						this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable("Races", false).Copy());
					}

					if (!this._tableCache.Contains("SelectedRaces"))
					{
						// Clone copies only the schema, so SelectedRaces starts empty but shares
						// the columns and key that ImportRow needs.
						raceTable = this._tableCache["Races"].Clone();
						raceTable.TableName = "SelectedRaces";
						this._tableCache.Add(raceTable);
					}

					// Clearing first keeps repeated loads from piling up duplicate rows.
					this._tableCache["SelectedRaces"].Rows.Clear();
                    for (int i = 0; i < pnlf.FilterValues.Count; i++) {
                        // Find searches by the Races primary key; saved IENs with no match are
                        // skipped, so they drop out of the list.
                        row = this._tableCache["Races"].Rows.Find(pnlf.FilterValues[i]);
                        if (row != null) {
                            this._tableCache["SelectedRaces"].ImportRow(row);
                        }
                    }

					// The list shows Column1 text and keeps IEN as the value, which UpdateFilters2
					// reads back.
					ValueListBinding.Bind(this.lstRaces, this._tableCache["SelectedRaces"].DefaultView);
					this.lstRaces.DisplayMember = "Column1";
					this.lstRaces.ValueMember = "IEN";
					this.lstRaces.Visible = true;
				}
			}
		}

		public void UpdateFilters2(PnlFilters filters)
		{
			if (lstRaces.Items.Count > 0)
			{
				// A RACE filter is added only when races are listed, so an empty selection adds no
				// filter at all.
				PnlFilter filter1 = new PnlFilter("RACE");
				filters.Add(filter1);
				// Items are DataRowView objects because the list is bound to the table's
				// DefaultView.
				foreach (System.Data.DataRowView row in this.lstRaces.Items)
				{
					filters["RACE"].FilterValues.Add(row["IEN"].ToString());
				}
			}
		}
		#endregion // IPatientFilter Members

		#region Event Handlers
		private void ubtnEditRace_Click(object sender, System.EventArgs e)
		{
			string tableName = "";
			
			tableName = "Races";
			
			// The current IENs are passed to the dialog so it opens with the existing selection.
			string[] sel = new string[lstRaces.Items.Count];
			for (int i = 0; i < lstRaces.Items.Count; i++) 
			{
				DataRow row = ((DataRowView)lstRaces.Items[i]).Row;
				sel[i] = row["IEN"].ToString();
			}

			DValAddRemove addRemove = new DValAddRemove(tableName, sel);

			try
			{
				// On cancel the list and cache are left as they were, and the finally block still
				// disposes the dialog.
				if (addRemove.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				if (!this._tableCache.Contains(tableName))
				{
					this._tableCache.Add(iCareUtilities.RPMSGetGlobalTable(tableName, false).Copy());
				}

				if (!this._tableCache.Contains("SelectedRaces"))
				{
					DataTable raceTable = this._tableCache[tableName].Clone();
					raceTable.TableName = "SelectedRaces"; 
					this._tableCache.Add(raceTable);
				}

				this._tableCache["SelectedRaces"].Rows.Clear();
				DataRow row;
				// GetUpperBound(0) is the last index, so an empty SelectedArray gives -1, adds
				// nothing, and leaves the list cleared.
				for (int i = 0; i <= addRemove.SelectedArray.GetUpperBound(0); i++)
				{
					row = this._tableCache[tableName].Rows.Find(addRemove.SelectedArray[i].ToString());
					if(row != null)
					{
						this._tableCache["SelectedRaces"].ImportRow(row);
					}
				}

				ValueListBinding.Bind(this.lstRaces, this._tableCache["SelectedRaces"].DefaultView);
				this.lstRaces.DisplayMember = "Column1";
				this.lstRaces.ValueMember = "IEN";
				this.lstRaces.Visible = true;
				// The panel is marked dirty only on the OK path, after the list has been rebuilt.
				panelIsDefDirty(sender, e, true);

			}
			finally
			{
				if (addRemove != null)
				{
					((IDisposable)addRemove).Dispose();
				}
			}
		}
		#endregion // Event Handlers


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		

		#region Designer Generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox lstRaces;
		private Infragistics.Win.Misc.UltraButton ubtnEditRace;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpRace;
		#endregion
		private void InitializeComponent()
		{
			this.ubtnEditRace = new Infragistics.Win.Misc.UltraButton();
			this.lstRaces = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// ubtnEditRace
			// 
			this.ubtnEditRace.Location = new System.Drawing.Point(5, 3);
			this.ubtnEditRace.Name = "ubtnEditRace";
			this.ubtnEditRace.Size = new System.Drawing.Size(54, 23);
			this.ubtnEditRace.TabIndex = 1;
			this.ubtnEditRace.Text = "Edit";
			this.ubtnEditRace.Click += new System.EventHandler(this.ubtnEditRace_Click);
			// 
			// lstRaces
			// 
			this.lstRaces.Location = new System.Drawing.Point(65, 3);
			this.lstRaces.Name = "lstRaces";
			this.lstRaces.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.lstRaces.Size = new System.Drawing.Size(320, 43);
			this.lstRaces.TabIndex = 2;
			this.lstRaces.TabStop = false;
			// 
			// FilterRace
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ubtnEditRace);
			this.Controls.Add(this.lstRaces);
			this.Name = "FilterRace";
			this.Size = new System.Drawing.Size(399, 55);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
