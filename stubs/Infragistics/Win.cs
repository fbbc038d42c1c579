// Stand-in for the Infragistics WinForms suite: Infragistics.Win (appearances, value lists, UI elements,
// selection manager, draw filters, editor data filters, embeddable editors, colour picker).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>Font settings of an appearance.</summary>
    public class FontData
    {
        /// <summary>
        /// Holds the appearance, value list, UI element, draw filter and editor types used by the
        /// controls. AppearanceBase keeps colours, alignment and a FontData made on first read, and
        /// ApplyTo copies only the values that are set onto a DataGridViewCellStyle or a Control.
        /// FontData.ToFont caches the derived Font until the base font or a setting changes.
        /// ValueList owns a ValueListItemsCollection and maps data values to display texts, falling
        /// back to comparing text forms. UIElement builds a parent-linked tree of rectangles with
        /// context objects: GetContext and SelectableItem search it upward, and ElementFromPoint
        /// searches it downward.
        /// </summary>
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public float SizeInPoints { get; set; }
        public string Name { get; set; }

        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = ParseBool(value); }
        }

        public string UnderlineAsString
        {
            get { return Underline.ToString(); }
            set { Underline = ParseBool(value); }
        }

        internal static DefaultableBoolean ParseBool(string value)
        {
            DefaultableBoolean b;
            return Enum.TryParse(value, true, out b) ? b : DefaultableBoolean.Default;
        }

        private Font cachedBase;
        private Font cachedFont;
        private string cachedSignature;

        /// <summary>The font made from a base font; the same font object while the base and the settings stay the same.</summary>
        internal Font ToFont(Font baseFont)
        {
            if (baseFont == null)
                baseFont = Control.DefaultFont;
            string signature = Bold + "|" + Italic + "|" + Underline + "|" + Strikeout + "|" + SizeInPoints + "|" + Name;
            if (cachedFont != null && cachedBase == baseFont && cachedSignature == signature)
                return cachedFont;
            cachedBase = baseFont;
            cachedSignature = signature;
            cachedFont = MakeFont(baseFont);
            return cachedFont;
        }

        /// <summary>The font these settings make from a base font (the base font when nothing is set).</summary>
        private Font MakeFont(Font baseFont)
        {
            FontStyle style = baseFont.Style;
            style = Apply(style, FontStyle.Bold, Bold);
            style = Apply(style, FontStyle.Italic, Italic);
            style = Apply(style, FontStyle.Underline, Underline);
            style = Apply(style, FontStyle.Strikeout, Strikeout);
            float size = SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints;
            string name = string.IsNullOrEmpty(Name) ? baseFont.Name : Name;
            if (style == baseFont.Style && size == baseFont.SizeInPoints && name == baseFont.Name)
                return baseFont;
            return new Font(name, size, style, GraphicsUnit.Point);
        }

        private static FontStyle Apply(FontStyle style, FontStyle flag, DefaultableBoolean b)
        {
            if (b == DefaultableBoolean.True)
                return style | flag;
            if (b == DefaultableBoolean.False)
                return style & ~flag;
            return style;
        }

        internal bool IsSet
        {
            get
            {
                return Bold != DefaultableBoolean.Default || Italic != DefaultableBoolean.Default || Underline != DefaultableBoolean.Default
                    || Strikeout != DefaultableBoolean.Default || SizeInPoints > 0 || !string.IsNullOrEmpty(Name);
            }
        }
    }

    /// <summary>Colours, font, image and alignment of an element.</summary>
    public abstract class AppearanceBase
    {
        private FontData fontData;

        public object Key { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public short AlphaLevel { get; set; }
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Cursor Cursor { get; set; }
        public object Tag { get; set; }

        public FontData FontData
        {
            get { return fontData ?? (fontData = new FontData()); }
        }

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { HAlign h; TextHAlign = Enum.TryParse(value, true, out h) ? h : HAlign.Default; }
        }

        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { VAlign v; TextVAlign = Enum.TryParse(value, true, out v) ? v : VAlign.Default; }
        }

        /// <summary>Whether the font settings differ from the defaults.</summary>
        internal bool HasFontData
        {
            get { return fontData != null && fontData.IsSet; }
        }

        /// <summary>Puts the colours, font and alignment on a WinForms cell style.</summary>
        public void ApplyTo(DataGridViewCellStyle style, Font baseFont)
        {
            if (!BackColor.IsEmpty) style.BackColor = BackColor;
            if (!ForeColor.IsEmpty) style.ForeColor = ForeColor;
            if (HasFontData) style.Font = FontData.ToFont(style.Font ?? baseFont);
            if (TextHAlign != HAlign.Default || TextVAlign != VAlign.Default)
            {
                string v = TextVAlign == VAlign.Top ? "Top" : TextVAlign == VAlign.Bottom ? "Bottom" : "Middle";
                string h = TextHAlign == HAlign.Center ? "Center" : TextHAlign == HAlign.Right ? "Right" : "Left";
                style.Alignment = (DataGridViewContentAlignment)Enum.Parse(typeof(DataGridViewContentAlignment), v + h);
            }
        }

        /// <summary>Puts the colours and font on a control.</summary>
        public void ApplyTo(Control control)
        {
            if (control == null)
                return;
            if (!BackColor.IsEmpty) control.BackColor = BackColor;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            if (HasFontData) control.Font = FontData.ToFont(control.Font);
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Appearance : AppearanceBase
    {
        public Appearance()
        {
        }

        public Appearance(string key)
        {
            Key = key;
        }
    }

    /// <summary>Something that lists data values with display texts (a value list or a drop down).</summary>
    public interface IValueList
    {
        int ItemCount { get; }
        object GetValue(int index);
        string GetText(int index);
        /// <summary>The display text for a data value, or null when no item holds it.</summary>
        string GetText(object dataValue, ref int index);
        bool ShouldDisplayText { get; }
    }

    public class ValueListItem
    {
        private AppearanceBase appearance;

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue)
        {
            DataValue = dataValue;
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }

        private string displayText;
        public string DisplayText
        {
            get { return displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
            set { displayText = value; }
        }

        public object Tag { get; set; }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    public class ValueListItemsCollection : IEnumerable<ValueListItem>, IList
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();
        private readonly ValueList owner;

        internal ValueListItemsCollection(ValueList owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }

        public ValueListItem this[int index] { get { return items[index]; } }

        public ValueListItem Add(ValueListItem item)
        {
            items.Add(item);
            owner.OnItemsChanged();
            return item;
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(new ValueListItem(dataValue));
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            return Add(new ValueListItem(dataValue, displayText));
        }

        public void AddRange(ValueListItem[] newItems)
        {
            items.AddRange(newItems);
            owner.OnItemsChanged();
        }

        private void Insert(int index, ValueListItem item)
        {
            items.Insert(index, item);
        }

        public void Remove(ValueListItem item)
        {
            items.Remove(item);
            owner.OnItemsChanged();
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
            owner.OnItemsChanged();
        }

        public void Clear()
        {
            items.Clear();
            owner.OnItemsChanged();
        }

        /// <summary>Index of the item itself, or of the first item whose data value equals the value; -1 when none.</summary>
        public int IndexOf(object itemOrDataValue)
        {
            ValueListItem asItem = itemOrDataValue as ValueListItem;
            if (asItem != null)
                return items.IndexOf(asItem);
            for (int i = 0; i < items.Count; i++)
            {
                if (object.Equals(items[i].DataValue, itemOrDataValue))
                    return i;
            }
            return -1;
        }

        public bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public IEnumerator<ValueListItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        object IList.this[int index]
        {
            get { return items[index]; }
            set { items[index] = (ValueListItem)value; }
        }

        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
        bool ICollection.IsSynchronized { get { return false; } }
        int IList.Add(object value) { Add(value as ValueListItem ?? new ValueListItem(value)); return items.Count - 1; }
        void IList.Insert(int index, object value) { Insert(index, (ValueListItem)value); }
        void IList.Remove(object value) { Remove((ValueListItem)value); }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
    }

    /// <summary>A list of data values with their display texts, shown in a cell or a combo.</summary>
    public class ValueList : IValueList
    {
        private readonly ValueListItemsCollection valueListItems;
        private AppearanceBase appearance;

        public ValueList()
        {
            valueListItems = new ValueListItemsCollection(this);
        }

        public ValueList(int id)
            : this()
        {
            Id = id;
        }

        internal int Id { get; private set; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public ValueListDisplayStyle DisplayStyle { get; set; }

        public AppearanceBase Appearance
        {
            get { return appearance ?? (appearance = new Appearance()); }
            set { appearance = value; }
        }

        public ValueListItemsCollection ValueListItems
        {
            get { return valueListItems; }
        }

        internal void OnItemsChanged()
        {
        }

        public int ItemCount
        {
            get { return valueListItems.Count; }
        }

        public bool ShouldDisplayText
        {
            get { return DisplayStyle != ValueListDisplayStyle.DataValue && DisplayStyle != ValueListDisplayStyle.Picture; }
        }

        public object GetValue(int index)
        {
            return valueListItems[index].DataValue;
        }

        public string GetText(int index)
        {
            return valueListItems[index].DisplayText;
        }

        public string GetText(object dataValue, ref int index)
        {
            ValueListItem item = FindByDataValue(dataValue);
            index = item == null ? -1 : valueListItems.IndexOf(item);
            return item == null ? null : item.DisplayText;
        }

        /// <summary>The first item whose data value equals the value (compared as text when the types differ).</summary>
        public ValueListItem FindByDataValue(object dataValue)
        {
            foreach (ValueListItem item in valueListItems)
            {
                if (object.Equals(item.DataValue, dataValue))
                    return item;
            }
            string text = dataValue == null || dataValue is DBNull ? null : dataValue.ToString();
            if (text == null)
                return null;
            foreach (ValueListItem item in valueListItems)
            {
                if (item.DataValue != null && item.DataValue.ToString() == text)
                    return item;
            }
            return null;
        }

        public void ResetValueListItems()
        {
            valueListItems.Clear();
        }

        public override string ToString()
        {
            return Key ?? base.ToString();
        }
    }

    /// <summary>The named value lists of a layout.</summary>
    public class ValueListsCollection : IEnumerable<ValueList>
    {
        private readonly List<ValueList> lists = new List<ValueList>();

        public int Count { get { return lists.Count; } }

        public ValueList this[int index] { get { return lists[index]; } }

        public ValueList this[string key]
        {
            get
            {
                ValueList vl = Find(key);
                if (vl == null)
                    throw new ArgumentException("No value list with key '" + key + "'.");
                return vl;
            }
        }

        private ValueList Find(string key)
        {
            foreach (ValueList vl in lists)
            {
                if (string.Equals(vl.Key, key, StringComparison.OrdinalIgnoreCase))
                    return vl;
            }
            return null;
        }

        public ValueList Add(string key)
        {
            if (Exists(key))
                throw new ArgumentException("A value list with key '" + key + "' exists already.");
            ValueList vl = new ValueList();
            vl.Key = key;
            lists.Add(vl);
            return vl;
        }

        public ValueList Add(ValueList valueList)
        {
            lists.Add(valueList);
            return valueList;
        }

        public void AddRange(ValueList[] valueLists)
        {
            foreach (ValueList vl in valueLists)
                Add(vl);
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        public void Remove(string key)
        {
            ValueList vl = Find(key);
            if (vl != null)
                lists.Remove(vl);
        }

        public void Clear()
        {
            lists.Clear();
        }

        public IEnumerator<ValueList> GetEnumerator()
        {
            return lists.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return lists.GetEnumerator();
        }
    }

    /// <summary>
    /// A rectangle of a control that stands for one thing the user sees (a cell, a header, a scroll bar...).
    /// Controls build these for hit testing; the context objects say what the element shows.
    /// </summary>
    public class UIElement
    {
        private readonly List<UIElement> childElements = new List<UIElement>();
        private readonly List<object> contexts = new List<object>();

        public UIElement(UIElement parent)
        {
            Parent = parent;
            if (parent != null)
            {
                parent.childElements.Add(this);
                control = parent.Control;
            }
        }

        public UIElement(UIElement parent, Rectangle rect, params object[] contexts)
            : this(parent)
        {
            Rect = rect;
            foreach (object c in contexts)
            {
                if (c != null)
                    this.contexts.Add(c);
            }
        }

        private Control control;

        public UIElement Parent { get; private set; }
        public Rectangle Rect { get; set; }

        public Control Control
        {
            get { return control ?? (Parent == null ? null : Parent.Control); }
            set { control = value; }
        }

        internal List<UIElement> ChildElements
        {
            get { return childElements; }
        }

        /// <summary>The first context object that is a selectable item (a row, a cell, a node...).</summary>
        public virtual object SelectableItem
        {
            get
            {
                for (UIElement e = this; e != null; e = e.Parent)
                {
                    foreach (object c in e.contexts)
                    {
                        if (c is Infragistics.Shared.ISelectableItem)
                            return c;
                    }
                }
                return null;
            }
        }

        internal void AddContext(object context)
        {
            if (context != null)
                contexts.Add(context);
        }

        public UIElement GetAncestor(Type type)
        {
            for (UIElement e = Parent; e != null; e = e.Parent)
            {
                if (type.IsInstanceOfType(e))
                    return e;
            }
            return null;
        }

        public object GetContext()
        {
            for (UIElement e = this; e != null; e = e.Parent)
            {
                if (e.contexts.Count > 0)
                    return e.contexts[0];
            }
            return null;
        }

        public object GetContext(Type type)
        {
            return GetContext(type, true);
        }

        /// <summary>The context of the given type of this element or, when checkParentElementContexts, of its ancestors.</summary>
        public object GetContext(Type type, bool checkParentElementContexts)
        {
            for (UIElement e = this; e != null; e = checkParentElementContexts ? e.Parent : null)
            {
                foreach (object c in e.contexts)
                {
                    if (type == null || type.IsInstanceOfType(c))
                        return c;
                }
                foreach (object c in e.contexts)
                {
                    object derived = ContextOf(c, type);
                    if (derived != null)
                        return derived;
                }
            }
            return null;
        }

        /// <summary>Lets an element hand out objects that follow from its context (a cell's row, for example).</summary>
        private object ContextOf(object context, Type type)
        {
            IUIElementContextProvider p = context as IUIElementContextProvider;
            return p == null ? null : p.GetRelatedContext(type);
        }

        /// <summary>The deepest element under the point, or null when the point is outside this element.</summary>
        public virtual UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point))
                return null;
            for (int i = childElements.Count - 1; i >= 0; i--)
            {
                UIElement hit = childElements[i].ElementFromPoint(point);
                if (hit != null)
                    return hit;
            }
            return this;
        }

        public override string ToString()
        {
            return GetType().Name;
        }
    }

    /// <summary>Lets a context object name related objects (a cell names its row and column).</summary>
    internal interface IUIElementContextProvider
    {
        object GetRelatedContext(Type type);
    }

    public class ImageUIElement : UIElement
    {
        public ImageUIElement(UIElement parent, Image image)
            : base(parent)
        {
            Image = image;
        }

        public Image Image { get; set; }
    }

    public class VerticalScrollbarUIElement : UIElement
    {
        public VerticalScrollbarUIElement(UIElement parent)
            : base(parent)
        {
        }
    }

    public class HorizontalScrollbarUIElement : UIElement
    {
        public HorizontalScrollbarUIElement(UIElement parent)
            : base(parent)
        {
        }
    }

    /// <summary>The element and graphics an element is drawn with, handed to a draw filter.</summary>
    public struct UIElementDrawParams
    {
        public UIElementDrawParams(UIElement element, Graphics graphics)
            : this()
        {
            Element = element;
            Graphics = graphics;
        }

        public UIElement Element { get; private set; }
        public Graphics Graphics { get; private set; }
    }

    /// <summary>Takes over the drawing of chosen elements.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    public class EditorDataFilterConvertArgs
    {
        public EditorDataFilterConvertArgs(ConversionDirection direction, object value)
        {
            Direction = direction;
            Value = value;
        }

        public ConversionDirection Direction { get; private set; }
        public object Value { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>Converts values between a cell's data, its editor and its display.</summary>
    public interface IEditorDataFilter
    {
        object Convert(EditorDataFilterConvertArgs args);
    }

    /// <summary>A control that keeps a pivot item for range selection (the grid).</summary>
    public interface ISelectionManager
    {
        void SetPivotItem(Infragistics.Shared.ISelectableItem item, bool isRangeSelect);
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; private set; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    /// <summary>The editor that edits a value in a cell.</summary>
    public abstract class EmbeddableEditorBase
    {
    }

    /// <summary>
    /// EditorWithText, CheckEditor and DateTimeEditor, like their base, have no members here.
    /// Unlike the library's editors, they neither edit nor draw anything and only let code name the
    /// types.
    /// </summary>
    public class EditorWithText : EmbeddableEditorBase
    {
    }

    public class CheckEditor : EmbeddableEditorBase
    {
    }

    public class DateTimeEditor : EmbeddableEditorBase
    {
    }

    public class TextOrientationInfo
    {
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection)
        {
            Degrees = degrees;
            FlowDirection = flowDirection;
        }

        internal int Degrees { get; private set; }
        internal TextFlowDirection FlowDirection { get; private set; }
    }

    /// <summary>A colour picker with Custom, Web and System tabs.</summary>
    public class TabbedColorPicker : UserControl
    {
        /// <summary>
        /// The picker only lists colour names or HTML codes in list boxes and gives no way to read
        /// a chosen colour, unlike the library's picker, which exists for choosing one.
        /// </summary>
        private readonly TabControl tabs = new TabControl();

        public TabbedColorPicker()
        {
            tabs.Dock = DockStyle.Fill;
            tabs.TabPages.Add(MakePage("Custom", CustomColors()));
            tabs.TabPages.Add(MakePage("Web", WebColors()));
            tabs.TabPages.Add(MakePage("System", SystemColorsList()));
            Controls.Add(tabs);
            Size = new Size(220, 220);
        }

        private TabPage MakePage(string text, IEnumerable<Color> colors)
        {
            TabPage page = new TabPage(text);
            ListBox list = new ListBox();
            list.Dock = DockStyle.Fill;
            foreach (Color c in colors)
                list.Items.Add(c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c));
            page.Controls.Add(list);
            return page;
        }

        private static IEnumerable<Color> CustomColors()
        {
            int[] levels = { 0, 128, 255 };
            foreach (int r in levels)
                foreach (int g in levels)
                    foreach (int b in levels)
                        yield return Color.FromArgb(r, g, b);
        }

        private static IEnumerable<Color> WebColors()
        {
            foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
            {
                Color c = Color.FromKnownColor(k);
                if (!c.IsSystemColor)
                    yield return c;
            }
        }

        private static IEnumerable<Color> SystemColorsList()
        {
            foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
            {
                Color c = Color.FromKnownColor(k);
                if (c.IsSystemColor)
                    yield return c;
            }
        }
    }
}
