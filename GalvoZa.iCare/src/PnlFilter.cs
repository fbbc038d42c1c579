/*
 * Holds one named panel filter: its name, a data type and an ordered list of string values. The
 * constructor that takes only a name defaults the type to String. Clone gives the copy its own
 * list of values.
 */
using System;

namespace GalvoZa.iCare
{
	[Serializable()]
	public class PnlFilter : ICloneable
	{
		#region Global Variables

		private string m_strFilterName;
		private Type m_FilterDataType;
		private PnlFilterValues m_FilterValues = new PnlFilterValues();

		#endregion

		#region Contructors

		public PnlFilter()
		{
		}

		public PnlFilter(string FilterName, Type DataType, params string[] strValues)
		{
			this.FilterName = FilterName;
			this.DataType = DataType;
			// Values are appended in the order given; an empty params list leaves FilterValues
			// empty.
			foreach (string strValue in strValues)
			{
				this.FilterValues.Add(strValue);
			}
		}


		public PnlFilter(string FilterName, params string[] strValues) : this(FilterName, typeof(String), strValues)
		{}

		#endregion

		#region Properties

		public string FilterName
		{
			get
			{
				return m_strFilterName;
			}
			set
			{
				m_strFilterName = value;
			}
		}

		public Type DataType
		{
			get
			{
				return m_FilterDataType;
			}
			set
			{
				m_FilterDataType = value;
			}
		}
		
		public PnlFilterValues FilterValues
		{
			get
			{
				return m_FilterValues;
			}
			set
			{
				m_FilterValues = value;
			}
		}

		#endregion
	
		#region ICloneable Members

		public object Clone()
		{
			// MemberwiseClone shares the FilterValues reference, so the next line replaces it;
			// otherwise adding a value to the clone would also change this filter. The Type
			// reference stays shared.
			PnlFilter ColPnlFilter = (PnlFilter)MemberwiseClone();
			ColPnlFilter.FilterValues = (PnlFilterValues)(this.FilterValues).Clone();
			return ColPnlFilter;
		}

		#endregion
	}
}
