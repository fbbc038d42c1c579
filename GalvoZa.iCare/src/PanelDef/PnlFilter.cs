/*
 * Holds a named filter with string values, and copies it so that the copy's value list is separate
 * from the original's.
 */
namespace GalvoZa.iCare.PanelDef
{
    using System.Collections.Generic;

    public class PnlFilter : System.ICloneable
    {
        public PnlFilter()
        {
        }

        public PnlFilter(string FilterName, params string[] strValues)
        {
            this.FilterName = FilterName;
            // An explicit null array keeps the empty default list, and passing no values gives an
            // empty list too.
            if (strValues != null)
            {
                this.FilterValues = new List<string>(strValues);
            }
        }

        public string FilterName { get; set; }
        public List<string> FilterValues { get; set; } = new List<string>();

        public object Clone()
        {
            PnlFilter clonedFilter = (PnlFilter)this.MemberwiseClone();
            // MemberwiseClone would share the list reference, so a new list is built for the copy.
            clonedFilter.FilterValues = new List<string>(this.FilterValues);
            return clonedFilter;
        }
    }
}
