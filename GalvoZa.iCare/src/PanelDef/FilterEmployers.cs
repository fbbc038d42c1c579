/*
 * Shows a single checkbox that turns a patient employer filter on or off for a panel definition.
 * Every read and write of that state depends on iCareUtilities.CurrentUserHasEmployerHealthKey():
 * without it, the filter reads as "None", gives null text and writes nothing. InitFilterValues2
 * loads the checkbox from an "EMPL" filter, and UpdateFilters2 writes it back the same way. User
 * edits mark the panel definition dirty unless the host is initializing.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
	public class FilterEmployers : PanelDefFilterBase, IPanelDefFilter, IPatientFilter
	{
		private System.Windows.Forms.CheckBox chkEmployersUse;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpEmployers;
		private System.ComponentModel.IContainer components = null;
		public FilterEmployers()
		{
			InitializeComponent();
			this.SetBackgroundForDesignOrRun(this);
		}
		public FilterEmployers(IPanelDefHost host) : base(host)
		{
			InitializeComponent();
			this.SetBackgroundForDesignOrRun(this);
		}

		public bool IsChecked { get { return chkEmployersUse.Checked; } }
		public string GetFilterList()
		{
			int numFilters = 0;
			string curFilterVal = string.Empty;
			// In every case except key held and box ticked, numFilters stays 0 and "None" is
			// returned.
			if (iCareUtilities.CurrentUserHasEmployerHealthKey())
			{
				if (chkEmployersUse.Checked == true)
				{
					numFilters++;
					curFilterVal = "Checked";
				}
			}
			if (numFilters == 0) curFilterVal = "None";
			return curFilterVal;
		}
		public int GetIndexedFiltersCount(out bool returnValue)
		{
			returnValue = true;
			return 0;
		}
		public string GetPatientFilterListText()
		{
			if (iCareUtilities.CurrentUserHasEmployerHealthKey() && chkEmployersUse.Checked)
				return "Employer";
			else
				return null;
		}
		public void InitFilterValues2(PnlFilters filters)
		{
			foreach (PnlFilter filter in filters)
			{
				switch (filter.FilterName)
				{
					case "EMPL":
						if (iCareUtilities.CurrentUserHasEmployerHealthKey())
						{
							string emplUse = filter.FilterValues[0];
							// Only "Y" changes the box; any other value leaves it as it was, so
							// loading never clears it.
							if (emplUse == "Y")
							{
								chkEmployersUse.Enabled = true;
								chkEmployersUse.Checked = true;
							}
						}
						break;
				} //switch
			} //foreach
		}
		public void UpdateFilters2(PnlFilters filters)
		{
			if (iCareUtilities.CurrentUserHasEmployerHealthKey())
			{
				if (chkEmployersUse.Checked == true)
				{
					PnlFilter newFilter = new PnlFilter("EMPL");
					filters.Add(newFilter);
					filters["EMPL"].FilterValues.Add("Y");
				}
			}
		}

		private void chkEmployersUse_CheckedChanged(object sender, EventArgs e)
		{
			// Skips dirty marking while the host loads values, such as the Checked set in
			// InitFilterValues2.
			if (_host.IsInitializing) return;

			if (chkEmployersUse.Checked)
			{
				//cannot share panel with checked filter
				if (_host.Panel.ShareList.Rows.Count == 0)
				{
					this.panelIsDefDirty(sender, e, true);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Panel is already shared.  Checking the employer filter is not permitted.");
					// Clearing the box re-enters this handler through its else branch, which marks
					// the panel dirty.
					chkEmployersUse.Checked = false;
				}
			}
			else
			{
				this.panelIsDefDirty(sender, e, true);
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

		private void InitializeComponent()
		{
			this.chkEmployersUse = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// chkEmployersUse
			// 
			this.chkEmployersUse.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkEmployersUse.Location = new System.Drawing.Point(8, 5);
			this.chkEmployersUse.Name = "chkEmployersUse";
			this.chkEmployersUse.Size = new System.Drawing.Size(298, 20);
			this.chkEmployersUse.TabIndex = 9;
			this.chkEmployersUse.Text = "Employer (Filter Patients by Employer)";
			this.chkEmployersUse.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkEmployersUse.UseVisualStyleBackColor = true;
			this.chkEmployersUse.CheckedChanged += new System.EventHandler(this.chkEmployersUse_CheckedChanged);
			// 
			// FilterEmployers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkEmployersUse);
			this.Name = "FilterEmployers";
			this.Size = new System.Drawing.Size(225, 33);
			this.ResumeLayout(false);
		}
	}
}
