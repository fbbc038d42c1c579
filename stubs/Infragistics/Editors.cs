// Stand-in for the Infragistics WinForms suite: the editors (Infragistics.Win.UltraWinEditors): date/time editor
// (nullable, shows NullText when empty), text editor, combo editor with editor buttons, check editor, picture box,
// open file dialog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public abstract class EditorButtonBase
    {
        public string Key { get; set; } = "";
    }

    public class DropDownEditorButton : EditorButtonBase
    {
        public DropDownEditorButton() { }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button, object context) { Button = button; Context = context; }
        public EditorButtonBase Button { get; }
        /// <summary>What the editor is editing when it is hosted (a grid cell), else null.</summary>
        public object Context { get; }
    }

    public class EditorButtonsCollection : IEnumerable<EditorButtonBase>
    {
        private readonly List<EditorButtonBase> list = new List<EditorButtonBase>();
        public EditorButtonBase this[int index] => list[index];
        public int Count => list.Count;
        public void Add(EditorButtonBase button) => list.Add(button);
        public void Clear() => list.Clear();
        public IEnumerator<EditorButtonBase> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Date (and time) editor whose Value is a DateTime or null; null shows NullText.</summary>
    public class UltraDateTimeEditor : Control, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private readonly Picker picker = new Picker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom };
        private object value;
        private string nullText = "";
        private string maskInput = "";
        private bool syncing;

        public UltraDateTimeEditor()
        {
            Controls.Add(picker);
            picker.ValueChanged += (s, e) =>
            {
                if (syncing) return;
                SetValue(HasTime ? picker.Value : picker.Value.Date);
            };
            picker.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) { Value = null; e.Handled = true; }
                // A digit typed into the empty editor starts it at today's date, the digit going into its first field.
                else if (value == null && (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)) { Value = DateTime.Today; picker.SelectNextField(); }
                OnKeyDown(e);
            };
            // A date separator typed into the editor moves to its next field, as the Right key does.
            picker.KeyPress += (s, e) => { if ("/-.".IndexOf(e.KeyChar) >= 0) picker.SelectNextField(); };
            // The drop-down of an empty editor opens at today's date; the hidden picker then holds one the drop-down does not
            // offer, so any date chosen there (Today included) becomes the value, and closing it unchosen sets none. The focus
            // coming back to the empty editor gives the picker today's date again.
            picker.DropDown += (s, e) => { if (value == null) { syncing = true; picker.Value = picker.MaxDate; syncing = false; } };
            picker.Leave += (s, e) => OnLeave(e);
            picker.Validating += (s, e) => OnValidating(e);
            picker.Validated += (s, e) => OnValidated(e);
            picker.GotFocus += (s, e) => { if (value == null) ShowValue(); OnGotFocus(e); };
            // The keyboard focus goes to the picker: Tab passes over the editor itself to it.
            SetStyle(ControlStyles.Selectable, false);
            ShowValue();
        }

        protected override Size DefaultSize => new Size(120, 21);

        public event EventHandler ValueChanged;

        public AppearanceBase Appearance { get; set; } = new Appearance();
        public AppearanceBase ButtonAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool AutoSize { get; set; }

        public string NullText
        {
            get => nullText;
            set { nullText = value ?? ""; ShowValue(); }
        }

        public string MaskInput
        {
            get => maskInput;
            set { maskInput = value ?? ""; ShowValue(); }
        }

        public DateTime MinDate
        {
            get => picker.MinDate;
            set => picker.MinDate = value < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : value;
        }

        private bool HasTime => maskInput.IndexOf("hh", StringComparison.OrdinalIgnoreCase) >= 0 || maskInput.IndexOf("time", StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>The date, or null when the editor is empty.</summary>
        [Bindable(true)]
        public object Value
        {
            get => value;
            set
            {
                object v = value;
                if (v is DBNull) v = null;
                if (v is string s) v = string.IsNullOrWhiteSpace(s) ? null : (object)Convert.ToDateTime(s, CultureInfo.CurrentCulture);
                if (v != null && !(v is DateTime)) v = Convert.ToDateTime(v, CultureInfo.CurrentCulture);
                SetValue(v);
            }
        }

        /// <summary>The date shown; the editor's date when empty is today's.</summary>
        public DateTime DateTime
        {
            get => value is DateTime d ? d : DateTime.Today;
            set => Value = value;
        }

        public override string Text
        {
            get => value is DateTime d ? d.ToString(DisplayFormat(), CultureInfo.CurrentCulture) : "";
            set => Value = value;
        }

        private string DisplayFormat()
        {
            var date = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            return HasTime ? date + " HH:mm" : date;
        }

        private void SetValue(object v)
        {
            if (Equals(value, v)) return;
            value = v;
            ShowValue();
            OnTextChanged(EventArgs.Empty);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowValue()
        {
            syncing = true;
            try
            {
                if (value is DateTime d)
                {
                    if (d < picker.MinDate) d = picker.MinDate;
                    if (d > picker.MaxDate) d = picker.MaxDate;
                    picker.CustomFormat = DisplayFormat();
                    picker.Value = d;
                }
                else
                {
                    picker.CustomFormat = "'" + nullText.Replace("'", "") + "'";
                    picker.Value = DateTime.Today < picker.MinDate ? picker.MinDate : DateTime.Today;
                    picker.Invalidate();
                }
            }
            finally { syncing = false; }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            picker.Enabled = Enabled;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            picker.Font = Font;
        }

        /// <summary>The picker; SelectNextField selects its next field (the first when none is selected), as the Right key does.</summary>
        private sealed class Picker : DateTimePicker
        {
            public void SelectNextField() => OnKeyDown(new KeyEventArgs(Keys.Right));
        }
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public UltraTextEditor() { }
    }

    /// <summary>A drop-down list editor; hosted in a grid column it raises EditorButtonClick with the cell as Context.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public UltraComboEditor() { }

        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();

        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>Raises EditorButtonClick (called by the control that hosts the editor).</summary>
        public void OnEditorButtonClick(EditorButtonBase button, object context)
            => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button, context));
    }

    /// <summary>A check box.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public UltraCheckEditor() { }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }

        public AppearanceBase Appearance { get; set; }
        public Color BorderShadowColor { get; set; }
    }

    /// <summary>The open file dialog (named by the program in a using alias only; no member is called).</summary>
    public class UltraOpenFileDialog : Component
    {
    }
}
