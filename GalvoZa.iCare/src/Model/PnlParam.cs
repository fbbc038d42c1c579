using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace GalvoZa.iCare.Model
{
    /// <Summary>
    /// Class to wrap a Parameter Record
    /// </Summary>
    public class PnlParam : ICloneable
    {
        /// <Summary>
        /// Possible Parameter Values - this collection will only have values for
        /// lists of values not date or string paramaters
        /// </Summary>
        public PnlParamValues ParamValues { get; set; } = new PnlParamValues();

        /// <Summary>
        /// Constructor to build an empty object
        /// </Summary>
        public PnlParam()
        {
        }

        /// <Summary>
        /// Constructor with passed name and data type
        /// </Summary>
        /// <param name="ParamName">Parameter name</param>
        /// <param name="DataType">Parameter data type</param>
        public PnlParam(string ParamName, Type DataType)
        {
            // The constructor parameters share names with the properties, so this. is needed to
            // assign the properties.
            this.ParamName = ParamName;
            this.DataType = DataType;
        }

        /// <Summary>
        /// Constructor to build a Parameter from the passed values
        /// </Summary>
        /// <param name="ParamName">Parameter name</param>
        /// <param name="DataType">Parameter data type</param>
        /// <param name="strValues">String array of possible values</param>
        public PnlParam(string ParamName, Type DataType, string[] strValues)
        {
            this.ParamName = ParamName;
            this.DataType = DataType;
            // Each string becomes one allowed value; a null array throws here.
            foreach (string strValue in strValues)
            {
                ParamValues.Add(strValue);
            }
        }

        public Type DataType { get; set; }

        public string ParamName { get; set; }

        public object Clone()
        {
            // MemberwiseClone copies ParamValues by reference, so it is cloned separately to keep
            // the copy's value list independent.
            var ret = (PnlParam) MemberwiseClone();
            ret.ParamValues = (PnlParamValues) this.ParamValues.Clone();
            return ret;
        }
    }
}
