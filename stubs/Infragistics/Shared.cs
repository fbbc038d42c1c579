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

    /// <summary>The object through which a host replaces resource strings (the 004 locator only creates it).</summary>
    public class ResourceCustomizer
    {
    }
}
