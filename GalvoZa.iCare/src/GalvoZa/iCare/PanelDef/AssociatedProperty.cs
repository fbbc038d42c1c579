namespace GalvoZa.iCare.PanelDef
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// One associated part of a filter value, written "NAME=value1\x18value2" after the \x19
    /// separator, for example "SETGPRA=YES\x18NO".
    /// </summary>
    public class AssociatedProperty
    {
        public AssociatedProperty(string definition)
        {
            int equalsIndex = definition.IndexOf('=');
            // Without '=' the whole text is the name and there are no values.
            if (equalsIndex == -1)
            {
                this.Name = definition;
                return;
            }

            this.Name = definition.Substring(0, equalsIndex);
            this.Values = definition.Substring(equalsIndex + 1).Split('\u0018').Where(v => v.Length > 0).ToList();
        }

        public string Name { get; }

        public List<string> Values { get; } = new List<string>();
    }
}
