/*
 * Holds the filters of one panel document and moves them to and from the server as one delimited
 * string. Save sends the output of BuildRPCString. Load fetches the stored string and passes it to
 * ParseRPCString, which splits it back into PnlFilter objects and appends them. ParentPanelDoc
 * supplies the owner and panel id that both server calls need, so it must be set before Load or
 * Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalvoZa.iCare
{
	[Serializable()]
	public class PnlFilters : System.Collections.CollectionBase, ICloneable
	{
		#region Global Variables
		
		private PnlDocument m_parentpanel;
		
		#endregion

		#region Constructors

		public PnlFilters()
		{}

		public PnlFilters(PnlDocument ParentPanel)
		{
			ParentPanelDoc = ParentPanel;
		}

		#endregion
	
		#region Properties
		
		public PnlDocument ParentPanelDoc
		{
			get
			{
				return m_parentpanel;
			}
			set
			{
				m_parentpanel = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Build a proper rpc string for saving filter values.
		/// Example:  PATIENT_NAME=SAMPLE PATIENT&lt;FS&gt;HRN=123456789
		/// PATIENT_NAME is the filter name and SAMPLE PATIENT is a value
		/// HRN is the filter name and 123456789 is a value
		/// Filters are separated by the FS character, multiple values of a filter by the GS character
		/// </summary>
		public string BuildRPCString()
		{
			string strToReturn = string.Empty;

			for (int i = 0; i < this.List.Count; i++)
			{
				// FS goes before every filter except the first. Filters A (values X, Y) and B
				// (value Z) give "A=X" GS "Y" FS "B=Z". No filters give an empty string, and a
				// filter with no values gives "A=".
				strToReturn += i == 0 ? string.Empty : '\u001C'.ToString();

				strToReturn += this[i].FilterName + "=";

				string strValue = string.Join('\u001D'.ToString(), this[i].FilterValues.Values);
				
				strToReturn += strValue;
			}

			return strToReturn;
		}

		public void Add(PnlFilter newPnlFilter)
		{
			List.Add(newPnlFilter);
		}

		public void Remove(PnlFilter delPnlFilter)
		{
			List.Remove(delPnlFilter);
		}

		public Boolean Contains(PnlFilter PnlFilterCheck)
		{
			return (List.Contains(PnlFilterCheck));
		}

		public void Load()
		{
			// Nothing is fetched unless both the owner and the panel id render as non-empty text.
			if ((ParentPanelDoc.Owner.ToString() != "") && (ParentPanelDoc.PanelIEN.ToString() != ""))
			{
				string strRPC = "FENRAZO GET PANEL FILTERS^" + ParentPanelDoc.Owner.ToString() + "^" + ParentPanelDoc.PanelIEN.ToString();
				using (System.Data.DataTable dtbl = iCareDocumentManager.Current.RPMSDataTable(strRPC, "PanelFilters"))
				{ 
					// Only a single-row result is used; zero or several rows leave the collection
					// unchanged.
					if (dtbl.Rows.Count == 1)
					{
						string strRPCString = iCareUtilities.RowToValStr(dtbl.Rows[0], "FILTERS");
						// Parsed filters are appended, so loading twice without clearing adds
						// every filter again.
						this.ParseRPCString(strRPCString);
					}
				}
			}
		}

		public void Save()
		{
			if ((ParentPanelDoc.Owner.ToString() != "") && (ParentPanelDoc.PanelIEN.ToString() != ""))
			{
				// The flattened filters travel as the fourth caret-separated piece; the returned
				// table is disposed without being read.
				string strRPC = "FENRAZO SET PANEL FILTERS^" + ParentPanelDoc.Owner.ToString() + "^" + ParentPanelDoc.PanelIEN.ToString() + "^" + this.BuildRPCString();
				using (System.Data.DataTable dtbl = iCareDocumentManager.Current.RPMSDataTable(strRPC, "PanelFilters"))
				{ 
				}
			}
		}

		/// <summary>
		/// Parses an RPC string into the multiple filter components
		/// </summary>
		public void ParseRPCString(string strRPCString)
		{
			string[] strRPCFilters;
			strRPCFilters = iCareUtilities.ParseRPCstring(strRPCString);

			foreach (string strRPCFilter in strRPCFilters)
			{
				int intValLocation = strRPCFilter.IndexOf("=");

				// IndexOf gives -1 when there is no '=' and 0 when '=' comes first, and both cases
				// are skipped. Later '=' signs stay in the value, so "HRN=12=3" gives the name HRN
				// and the value "12=3".
				if (intValLocation > 0)
				{
					string ParamName = strRPCFilter.Substring(0, intValLocation);
					string ParamValue = strRPCFilter.Substring(intValLocation + 1, strRPCFilter.Length - intValLocation - 1);
					string[] ParamValues;

					ParamValues = iCareUtilities.ParseRPCmultiple(ParamValue);

					this.Add(new PnlFilter(ParamName, typeof(string), ParamValues));
				}
			}
		}

		#endregion
	
		#region Default Members

		public PnlFilter this[int PnlFilterIndex]
		{
			get
			{
				return ((PnlFilter)List[PnlFilterIndex]);
			}
			set
			{
				List[PnlFilterIndex] = value;
			}
		}

		public PnlFilter this[string strPnlFilterName]
		{
			get
			{
				// Linear, case-sensitive search that returns the first filter with the name, or
				// null when none matches.
				for (int i = 0; i < List.Count; i++)
				{
					if (((PnlFilter)List[i]).FilterName == strPnlFilterName)
					{
						return ((PnlFilter)List[i]);
					}
				}
				return null;
			}
		}

		#endregion
	
		#region ICloneable Members

		public object Clone()
		{
			PnlFilters ColPnlFilters = new PnlFilters();
			ColPnlFilters.ParentPanelDoc = this.ParentPanelDoc;

			// Each filter is cloned, so editing the copy's values leaves this collection intact.
			foreach (GalvoZa.iCare.PnlFilter ColPnlFilter in this)
			{
				ColPnlFilters.Add(((PnlFilter)ColPnlFilter.Clone()));
			}

			return ColPnlFilters;
		}

		#endregion

	}
}
