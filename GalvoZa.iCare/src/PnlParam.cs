/*
 * Holds one named panel parameter with a data type and an ordered list of string values. Clone
 * gives the copy its own list of values.
 */
using System;

namespace GalvoZa.iCare
{
	[Serializable()]
	public class PnlParam : ICloneable
	{
		#region Global Variables

		private string m_strParamName;
		private Type m_ParamDataType;
		private PnlParamValues m_ParamValues = new PnlParamValues();

		#endregion

		#region Contructors

		public PnlParam()
		{
		}

		/// <summary>
		/// ParamValues stays as the empty list created by its field initializer.
		/// </summary>
		public PnlParam(string ParamName, Type DataType)
		{
			this.ParamName = ParamName;
			this.DataType = DataType;
		}

		public PnlParam(string ParamName, Type DataType, string[] strValues)
		{
			this.ParamName = ParamName;
			this.DataType = DataType;
            // The array parameter is not params, so callers must pass an array; the values keep
            // its order.
            foreach (String strValue in strValues)
            {
                this.ParamValues.Add(strValue);
            }
		}

		#endregion

		#region Properties

		public string ParamName
		{
			get
			{
				return m_strParamName;
			}
			set
			{
				m_strParamName = value;
			}
		}

		public Type DataType
		{
			get
			{
				return m_ParamDataType;
			}
			set
			{
				m_ParamDataType = value;
			}
		}  
		public PnlParamValues ParamValues
		{
			get
			{
				return m_ParamValues;
			}
			set
			{
				m_ParamValues = value;
			}
		}

		#endregion
	
		#region ICloneable Members

		public object Clone()
		{
			PnlParam ColPnlParam = (PnlParam)MemberwiseClone();
			// Replaces the values reference that MemberwiseClone shared, so adding to the clone's
			// values does not alter this parameter.
			ColPnlParam.ParamValues = (PnlParamValues)(this.ParamValues).Clone();
			return ColPnlParam;
		}

		#endregion
	}
}
