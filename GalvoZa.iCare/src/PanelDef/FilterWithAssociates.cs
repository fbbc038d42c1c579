/*
 * Splits a filter definition on the U+0019 character: the text before the first separator becomes
 * Value, and each later segment becomes one AssociatedProperty.
 */
namespace GalvoZa.iCare.PanelDef
{
    using System.Collections.Generic;
    using System.Linq;

    public class FilterWithAssociates
    {
        public List<AssociatedProperty> Associated { get; } = new List<AssociatedProperty>();

        public FilterWithAssociates(string definition)
        {
            int separatorIndex = definition.IndexOf('\u0019');
            if (separatorIndex == -1)
            {
                // Without a separator, Associated keeps its empty initial list.
                this.Value = definition;
                return;
            }

            this.Value = definition.Substring(0, separatorIndex);
            var associateDefinitions = definition.Split('\u0019').Skip(1).ToArray();
            this.Associated = associateDefinitions.Select(def => new AssociatedProperty(def)).ToList();
        }

        public string Value { get; set; }
    }
}
