// Stand-in for the Infragistics WinForms suite: Infragistics.Shared (keyed sub-objects, selectable items,
// resource customizer).
using System;
using System.Collections.Generic;

namespace Infragistics.Shared
{
    /// <summary>An item the user can select (a grid row, cell, column, a tree node).</summary>
    public interface ISelectableItem
    {
        bool Selected { get; set; }
    }

    /// <summary>A part of a control with a key (a column, a group, a tab, a node).</summary>
    public abstract class KeyedSubObjectBase
    {
        public virtual string Key { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Key ?? string.Empty;
        }
    }

    public abstract class SubObjectBase
    {
        public object Tag { get; set; }
    }

    /// <summary>Replaces resource strings by name; a lookup of a name with no replacement returns null.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string value)
        {
            if (value == null)
                strings.Remove(name);
            else
                strings[name] = value;
        }

        public string GetCustomizedString(string name)
        {
            string value;
            return strings.TryGetValue(name, out value) ? value : null;
        }

        public void ResetCustomizedString(string name)
        {
            strings.Remove(name);
        }

        public void ResetAllCustomizedStrings()
        {
            strings.Clear();
        }
    }
}
