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
        protected EditorButtonBase() : this("") { }
        protected EditorButtonBase(string key) { Key = key; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public AppearanceBase Appearance { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class DropDownEditorButton : EditorButtonBase
    {
        public DropDownEditorButton() { }
        public DropDownEditorButton(string key) : base(key) { }
    }

    public class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) : base(key) { }
        public string Text { get; set; }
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
    public class UltraDateTimeEditor : Control
    {
        private readonly DateTimePicker picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom };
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
                OnKeyDown(e);
            };
            picker.Leave += (s, e) => OnLeave(e);
            picker.Validating += (s, e) => OnValidating(e);
            picker.Validated += (s, e) => OnValidated(e);
            picker.GotFocus += (s, e) => OnGotFocus(e);
            ShowValue();
        }

        protected override Size DefaultSize => new Size(120, 21);

        public event EventHandler ValueChanged;

        public AppearanceBase Appearance { get; set; }
        public AppearanceBase ButtonAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool AutoSize { get; set; }
        public bool ReadOnly { get => !picker.Enabled; set => picker.Enabled = !value; }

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

        public DateTime MaxDate
        {
            get => picker.MaxDate;
            set => picker.MaxDate = value > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : value;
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
    }

    public class UltraTextEditor : TextBox
    {
        public UltraTextEditor() { }

        public AppearanceBase Appearance { get; set; }
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public object Value { get => Text; set => Text = value?.ToString() ?? ""; }

        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>Raises EditorButtonClick (called by the control that hosts the editor).</summary>
        public void OnEditorButtonClick(EditorButtonBase button, object context)
            => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(button, context));
    }

    /// <summary>A drop-down list editor; hosted in a grid column it raises EditorButtonClick with the cell as Context.</summary>
    public class UltraComboEditor : ComboBox
    {
        public UltraComboEditor() { }

        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public AppearanceBase Appearance { get; set; }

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

    public class UltraPictureBox : PictureBox
    {
        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }

        public AppearanceBase Appearance { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
        public Color BorderShadowColor { get; set; }
    }

    /// <summary>Asks the user for a file to open.</summary>
    public class UltraOpenFileDialog : Component
    {
        public UltraOpenFileDialog() { }

        public string FileName { get; set; } = "";
        public string[] FileNames { get; private set; } = new string[0];
        public string Filter { get; set; } = "";
        public string Title { get; set; } = "";
        public string InitialDirectory { get; set; } = "";
        public bool Multiselect { get; set; }

        public DialogResult ShowDialog() => ShowDialog(null);

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var dialog = new OpenFileDialog { FileName = FileName, Filter = Filter, Title = Title, InitialDirectory = InitialDirectory, Multiselect = Multiselect })
            {
                var result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    FileName = dialog.FileName;
                    FileNames = dialog.FileNames;
                }
                return result;
            }
        }
    }
}
