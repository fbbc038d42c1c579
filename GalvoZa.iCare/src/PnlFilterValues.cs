/*
 * Keeps a filter's values as an ordered list of strings on CollectionBase. It offers typed add,
 * remove, lookup and index access, a snapshot array and a copying Clone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalvoZa.iCare
{
	[Serializable()]
	public class PnlFilterValues : System.Collections.CollectionBase, ICloneable
	{
		#region Constructors

		public PnlFilterValues()
		{}

		#endregion
	
		#region Properties

		public string[] Values
		{
			get
			{
				// Returns a new array on each call, so changing the array does not change the
				// collection. An empty collection gives a zero-length array.
				return ((String[])(InnerList.ToArray(typeof(String))));
			}
		}
	
		#endregion

		#region Methods

		public void Add(string strNewPnlFilterValue)
		{
			List.Add(strNewPnlFilterValue);
		}

		public void Remove(string strDelPnlFilterValue)
		{
			// Removes only the first matching string, since Add allows duplicates.
			List.Remove(strDelPnlFilterValue);
		}
		
		public Boolean Contains(string PnlFilterValueCheck)
		{
			return (List.Contains(PnlFilterValueCheck));
		}

		#endregion

		#region Default Members

		public string this[int PnlFilterIndex]
		{
			get
			{
				return (List[PnlFilterIndex] as string);
			}
			set
			{
				List[PnlFilterIndex] = value;
			}
		}
	
		#endregion

		#region ICloneable Members

		public object Clone()
		{
			// Strings are immutable, so copying the references gives the clone an independent
			// list.
			PnlFilterValues ColPnlFilterValues = new PnlFilterValues();

			foreach (string ColPnlFilterValue in List)
			{
				ColPnlFilterValues.Add(ColPnlFilterValue);
			}

			return ColPnlFilterValues;
		}

		#endregion
	}
}
