using System;
using System.Collections;
using System.Data;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare
{
	public class PnlParams : CollectionBase, ICloneable
	{
		public PnlParams() {}
		public PnlParams(PnlDocument ParentPanel)
		{
			this.ParentPanelDoc = ParentPanel;
		}
		public PnlDocument ParentPanelDoc {get; set;}

		public string BuildRPCString()
		{
			string rtnSet = string.Empty;
			for (int i = 0; i < this.List.Count; i++)
			{
				rtnSet += (i == 0) ? string.Empty : '\u001C'.ToString();
				rtnSet = rtnSet + this[i].ParamName + "=";
				string tmpValSet = string.Join('\u001D'.ToString(), this[i].ParamValues.Values);
				rtnSet += tmpValSet;
			}
			return rtnSet;
		}
		/// <summary>
		/// Adds a parameter to the end of the collection.
		/// </summary>
		/// <param name="newPnlParam">Parameter to be added.</param>
		public void Add(PnlParam newPnlParam)
		{
			List.Add(newPnlParam);
		}

		/// <summary>
		/// Indicates whether the parameter belongs to the collection.
		/// </summary>
		/// <param name="PnlParamCheck">Parameter to check.</param>
		/// <returns>Whether the parameter belongs to the collection.</returns>
		public bool Contains(PnlParam PnlParamCheck)
		{
			return (List.Contains(PnlParamCheck));
		}
		public void Load()
		{
			// Requires ParentPanelDoc to be set, which the parameterless constructor does not do.
			// Nothing is loaded or saved when the owner or panel id text is empty.
			if (ParentPanelDoc.Owner.ToString() != string.Empty)
			{
				if (ParentPanelDoc.PanelIEN.ToString() != string.Empty)
				{
					string rpc = "BQI GET PANEL PARAMS^" + ParentPanelDoc.Owner.ToString() + "^" + ParentPanelDoc.PanelIEN.ToString();
					using (DataTable iCareDocs = iCareDocumentManager.Current.RPMSDataTable(rpc, "PanelParameters"))
					{
						// Parses only when exactly one row comes back; otherwise the collection is
						// left as it was.
						if (iCareDocs.Rows.Count == 1)
						{
							string varVal = iCareUtilities.RowToValStr(iCareDocs.Rows[0], "PARMS");
							this.Clear();
							this.ParseRPCString(varVal);
						}
					}
				}
			}
		}
		public void ParseRPCString(string strRPCString)
		{
			string[] workparam = iCareUtilities.ParseRPCstring(strRPCString);
			foreach (string param in workparam)
			{
				int p = param.IndexOf("=");
				// Skips pieces with no '=' or with an empty name before it. Entries are appended
				// to the existing ones without clearing them.
				if (p > 0)
				{
					string name = param.Substring(0, p);
					string[] values = iCareUtilities.ParseRPCmultiple(param.Substring(p + 1, param.Length - p - 1));

					this.Add(new PnlParam(name,typeof(string),values));
				}
			}
		}

		/// <summary>
		/// Removes a certain parameter from the collection.
		/// </summary>
		/// <param name="delPnlParam">Parameter to remove.</param>
		public void Remove(PnlParam delPnlParam)
		{
			List.Remove(delPnlParam);
		}

		public void Save()
		{
			if (ParentPanelDoc.Owner.ToString() != string.Empty)
			{
				if (ParentPanelDoc.PanelIEN.ToString() != string.Empty)
				{
					string rpc = "BQI SET PANEL PARAMS^" + ParentPanelDoc.Owner.ToString() + "^" + ParentPanelDoc.PanelIEN.ToString() + "^" +this.BuildRPCString();
					// The returned table is only disposed.
					using (DataTable iCareDocs = iCareDocumentManager.Current.RPMSDataTable(rpc, "PanelParameters"))
					{
					}
				}
			}
		}

		public PnlParam this[int PnlParamIndex]
		{
			get { return (PnlParam)List[PnlParamIndex]; }
			set { List[PnlParamIndex] = value; }
		}

		/// <summary>
		/// Gets the parameter with a certain name.
		/// </summary>
		/// <param name="strPnlParamName">Parameter name.</param>
		/// <returns>The parameter with the given name, or null.</returns>
		public PnlParam this[string strPnlParamName]
		{
			// Returns the first exact, case-sensitive name match.
			get
			{
				for (int i = 0; i < List.Count; i++)
					if (((PnlParam)List[i]).ParamName == strPnlParamName)
						return (PnlParam)List[i];
				return null;
			}
		}

		#region ICloneable Members

		/// <summary>
		/// The copy shares ParentPanelDoc, but each parameter is cloned on its own.
		/// </summary>
		public object Clone()
		{
			PnlParams PnlParams = new PnlParams();
			PnlParams.ParentPanelDoc = this.ParentPanelDoc;
			foreach (PnlParam PnlParamDef in this)
				PnlParams.Add((PnlParam)PnlParamDef.Clone());
			return PnlParams;
		}

		#endregion
	}
}
