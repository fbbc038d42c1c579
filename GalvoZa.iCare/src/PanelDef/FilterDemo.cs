using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvoZa.iCare.PanelDef
{
	public class FilterDemo : PanelDefFilterBase, IPanelDefFilter, IPatientFilter
	{
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel uegbpDemo;
		private RadioButton radDemoExclude;
		private RadioButton radDemoInclude;
		private RadioButton radDemoOnly;

		/// <summary>
		/// Constructor.
		/// </summary>
		public FilterDemo()
		{
			InitializeComponent();
			SetBackgroundForDesignOrRun(this);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="host">Host object.</param>
		public FilterDemo(GalvoZa.iCare.PanelDef.IPanelDefHost host) : base(host)
		{
			InitializeComponent();
			SetBackgroundForDesignOrRun(this);
		}

		#region Public functions used as inherited Interface functions.

		/// <summary>
		/// The Demo Filter will [EXCLUDE], [INCLUDE], or [ONLY] pass Demo patients to the Patient Selection List and 
		/// therefore will not return any values for Filter List. 
		/// </summary>
		/// <returns>"Exclude", "Include" or "Only".</returns>
		public string GetFilterList()
		{
			string returnValue = string.Empty;

			// Only is the fallback, so this returns Only when no button is checked at all.
			if (radDemoExclude.Checked)
			{
				returnValue = "Exclude";
			}
			else if (radDemoInclude.Checked)
			{
				returnValue = "Include";
			}
			else
			{
				returnValue = "Only";
			}

			return returnValue;
		}

		/// <summary>
		/// Obtain the number of indexed items in a PnlFilter.FilterValues collection.
		/// </summary>
		/// <param name="returnValue">Returns whether or not the request was valid.</param>
		/// <returns>Number of indexes.</returns>
		public int GetIndexedFiltersCount(out bool returnValue)
		{
			// Can't index a Demo Filter.
			returnValue = true;

			return 0;
		}

		/// <summary>
		/// This will return an appropriate text description of the given filter, or null when demo patients are excluded.
		/// </summary>
		/// <returns>"Demo", or null.</returns>
		public string GetPatientFilterListText()
		{
			// Exclude gives no summary text, so default lists add nothing about demo patients;
			// Include and Only both read as Demo.
			if (radDemoExclude.Checked)
			{
				return null;
			}
			else
			{
				return "Demo";
			}
		}

		/// <summary>
		/// Called to determine what is in the current filter object, and what to set the controls states defined on this panel.
		/// </summary>
		/// <param name="filters">Filter list.</param>
		public void InitFilterValues2(PnlFilters filters)
		{
			foreach (PnlFilter cursor in filters)
			{
				if (cursor.FilterName == "DEMO")
				{
					// A null or empty value list reads as exclude;
					// only the first value counts.
					string demo = (cursor.FilterValues == null || cursor.FilterValues.Count == 0) ? "E" : cursor.FilterValues[0];
					if (demo == "I")
					{
						radDemoInclude.Checked = true;
					}
					else if (demo == "O")
					{
						radDemoOnly.Checked = true;
					}
					else
					{
						radDemoExclude.Checked = true;
					}
				}
			}
		}

		/// <summary>
		/// Update the filter list containing any new PnlFilters, removing any PnlFilters, and updating any PnlFilters that this panel represents, based on the controls' state.
		/// </summary>
		/// <param name="filters">Filters.</param>
		public void UpdateFilters2(PnlFilters filters)
		{
			// Always have a value of E, I, or O.
			string demo = "E";
			if (radDemoInclude.Checked)
			{
				demo = "I";
			}
			else if (radDemoOnly.Checked)
			{
				demo = "O";
			}

			// Reuses an existing DEMO entry, so a list definition never holds two of them.
			PnlFilter filter = filters["DEMO"];
			if (filter == null)
			{
				filter = new PnlFilter("DEMO");
				filters.Add(filter);
			}

			// The old value is cleared before adding so the entry keeps exactly one code and
			// repeated saves do not pile up values.
			if (filter.FilterValues.Count != 0)
			{
				filter.FilterValues.Clear();
			}

			filter.FilterValues.Add(demo);
		}

		#endregion

		#region Misc. support methods.
		private void radDemo_CheckedChanged(object sender, System.EventArgs e)
		{
			// Every button change marks the definition dirty, so one click fires this twice, once
			// for the button cleared and once for the button checked.
			panelIsDefDirty(sender, e, true);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.radDemoOnly = new System.Windows.Forms.RadioButton();
			this.radDemoExclude = new System.Windows.Forms.RadioButton();
			this.radDemoInclude = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// radDemoOnly
			// 
			this.radDemoOnly.AutoSize = true;
			this.radDemoOnly.Location = new System.Drawing.Point(337, 3);
			this.radDemoOnly.Name = "radDemoOnly";
			this.radDemoOnly.Size = new System.Drawing.Size(118, 17);
			this.radDemoOnly.TabIndex = 11;
			this.radDemoOnly.Text = "Only Demo Patients";
			this.radDemoOnly.CheckedChanged += new System.EventHandler(this.radDemo_CheckedChanged);
			// 
			// radDemoExclude
			// 
			this.radDemoExclude.AutoSize = true;
			this.radDemoExclude.Checked = true;
			this.radDemoExclude.Location = new System.Drawing.Point(5, 3);
			this.radDemoExclude.Name = "radDemoExclude";
			this.radDemoExclude.Size = new System.Drawing.Size(135, 17);
			this.radDemoExclude.TabIndex = 10;
			this.radDemoExclude.TabStop = true;
			this.radDemoExclude.Text = "Exclude Demo Patients";
			this.radDemoExclude.CheckedChanged += new System.EventHandler(this.radDemo_CheckedChanged);
			// 
			// radDemoInclude
			// 
			this.radDemoInclude.AutoSize = true;
			this.radDemoInclude.Location = new System.Drawing.Point(177, 3);
			this.radDemoInclude.Name = "radDemoInclude";
			this.radDemoInclude.Size = new System.Drawing.Size(132, 17);
			this.radDemoInclude.TabIndex = 9;
			this.radDemoInclude.Text = "Include Demo Patients";
			this.radDemoInclude.CheckedChanged += new System.EventHandler(this.radDemo_CheckedChanged);
			// 
			// FilterDemo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.radDemoOnly);
			this.Controls.Add(this.radDemoExclude);
			this.Controls.Add(this.radDemoInclude);
			this.Name = "FilterDemo";
			this.Size = new System.Drawing.Size(458, 26);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
