// Stand-in for the Infragistics WinForms suite: the misc controls (Infragistics.Win.Misc): button, label, group box,
// expandable group box with its panel, panel with a client area, flow layout manager. Plain WinForms controls that
// show their appearance's colours, font and image.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxHeaderPosition { Default, TopLeft, TopCenter, TopRight, TopOnBorder, TopInsideBorder, TopLeftCorner, BottomOnBorder, BottomInsideBorder, LeftOnBorder, LeftInsideBorder, LeftTop, RightOnBorder, RightInsideBorder, MiddleLeft }

    public enum GroupBoxViewStyle { Default, Standard, Office2003, Office2007, VisualStudio2005, XP, HeaderLine }

    public enum GroupBoxVerticalTextOrientation { Default, Horizontal, Normal, VerticalBottomToTop, VerticalLeftToRight, VerticalLeftFacing, VerticalFacingLeft, VerticalFacingInside, VerticalOnCenterMiddle }

    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularSolid, RectangularDoubleSolid, RectangularEtched, RectangularInset, RectangularRaised, Rounded, Rounded3, Rounded4, RoundedSoft, RoundedSolid, IntegralRoundedSoft, HeaderDoubleSolid, HeaderSolid, ThemedSemiFlat }

    public enum GroupBoxExpansionIndicator { Default, None, Near, Far, CheckBox, CheckOnExpand }

    public enum GroupBoxHeaderClickAction { Default, None, Toggle, ToggleExpansion }

    internal static class AppearanceHelper
    {
        public static void Apply(Control control, AppearanceBase appearance, ImageList images = null)
        {
            if (appearance == null) return;
            appearance.ApplyTo(control);
            Image image = appearance.Image as Image;
            if (image == null && images != null)
            {
                if (appearance.Image is string key && images.Images.ContainsKey(key)) image = images.Images[key];
                else if (appearance.Image is int index && index >= 0 && index < images.Images.Count) image = images.Images[index];
            }
            if (control is ButtonBase button)
            {
                if (image != null) button.Image = image;
                if (appearance.TextHAlign != HAlign.Default || appearance.TextVAlign != VAlign.Default)
                    button.TextAlign = Align(appearance);
            }
            else if (control is Label label)
            {
                if (image != null) label.Image = image;
                if (appearance.TextHAlign != HAlign.Default || appearance.TextVAlign != VAlign.Default)
                    label.TextAlign = Align(appearance);
            }
        }

        public static ContentAlignment Align(AppearanceBase a)
        {
            string v = a.TextVAlign == VAlign.Top ? "Top" : a.TextVAlign == VAlign.Bottom ? "Bottom" : "Middle";
            string h = a.TextHAlign == HAlign.Center ? "Center" : a.TextHAlign == HAlign.Right ? "Right" : "Left";
            return (ContentAlignment)Enum.Parse(typeof(ContentAlignment), v + h);
        }
    }

    public class UltraButton : Button, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private AppearanceBase appearance;

        public UltraButton() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            AppearanceHelper.Apply(this, appearance, ImageList);
        }

        /// <summary>Mono leaves out a button's text when the button is less than 9 px higher than its font: drawn here then.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Height < Font.Height + 9)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        /// <summary>
        /// Mono's Button hands its DialogResult to its modal form before the Click handlers run, and Mono's Form closes
        /// as soon as its result is set, so a handler that sets None to refuse comes too late. As on .NET, the handlers
        /// run first with the button's result in the form (Mono's field, which does not close), and the form closes after
        /// them with the result they leave; where a handler set one itself, Mono raises the close events only that once.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult result = DialogResult;
            if (result == DialogResult.None || form == null || !form.Modal) { base.OnClick(e); return; }
            typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, result);
            DialogResult = DialogResult.None;
            base.OnClick(e);
            DialogResult = result;
            if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
        }

        public AppearanceBase Appearance
        {
            get => appearance ?? (appearance = new Infragistics.Win.Appearance());
            set { appearance = value; AppearanceHelper.Apply(this, value, ImageList); }
        }

        /// <summary>
        /// HotTrackAppearance is only stored in this stub and is never applied while the mouse is
        /// over the button, unlike Infragistics, which shows it during hot tracking.
        /// </summary>
        public AppearanceBase HotTrackAppearance { get; set; }
        public Size ImageSize { get; set; }
        /// <summary>
        /// UseOsThemes, UseFlatMode and ButtonStyle are stored but change nothing about how this
        /// stub draws, unlike Infragistics, where they select how the button is rendered.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }

        public Color BackColorInternal
        {
            get => BackColor;
            set => BackColor = value;
        }
    }

    public class UltraLabel : Label, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private AppearanceBase appearance;

        public UltraLabel() { }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            AppearanceHelper.Apply(this, appearance);
        }

        public AppearanceBase Appearance
        {
            get => appearance ?? (appearance = new Infragistics.Win.Appearance());
            set { appearance = value; AppearanceHelper.Apply(this, value); }
        }

        /// <summary>
        /// HotTrackAppearance and UseHotTracking are only stored in this stub, so the label never
        /// changes on hover, unlike Infragistics, which applies the hot-track appearance when hot
        /// tracking is on.
        /// </summary>
        public AppearanceBase HotTrackAppearance { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }

        public Color BackColorInternal
        {
            get => BackColor;
            set => BackColor = value;
        }
    }

    public class ContentPaddingInfo
    {
        private readonly Control owner;
        internal ContentPaddingInfo(Control owner) { this.owner = owner; }
        public int Left { get => owner.Padding.Left; set => owner.Padding = new Padding(value, owner.Padding.Top, owner.Padding.Right, owner.Padding.Bottom); }
        public int Top { get => owner.Padding.Top; set => owner.Padding = new Padding(owner.Padding.Left, value, owner.Padding.Right, owner.Padding.Bottom); }
        public int Right { get => owner.Padding.Right; set => owner.Padding = new Padding(owner.Padding.Left, owner.Padding.Top, value, owner.Padding.Bottom); }
        public int Bottom { get => owner.Padding.Bottom; set => owner.Padding = new Padding(owner.Padding.Left, owner.Padding.Top, owner.Padding.Right, value); }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private AppearanceBase appearance;

        public UltraGroupBox() { ContentPadding = new ContentPaddingInfo(this); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            AppearanceHelper.Apply(this, appearance);
        }

        public AppearanceBase Appearance
        {
            get => appearance ?? (appearance = new Infragistics.Win.Appearance());
            set { appearance = value; AppearanceHelper.Apply(this, value); }
        }

        /// <summary>
        /// ContentAreaAppearance, HeaderAppearance, ViewStyle, both border styles, HeaderPosition
        /// and VerticalTextOrientation are stored but ignored here, so the box draws as a plain
        /// WinForms GroupBox, unlike Infragistics, which draws its header and border from them.
        /// </summary>
        public AppearanceBase ContentAreaAppearance { get; set; }
        public AppearanceBase HeaderAppearance { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle HeaderBorderStyle { get; set; }
        public GroupBoxHeaderPosition HeaderPosition { get; set; }
        public GroupBoxVerticalTextOrientation VerticalTextOrientation { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public ContentPaddingInfo ContentPadding { get; }
    }

    /// <summary>The panel inside an expandable group box that holds its controls.</summary>
    public class UltraExpandableGroupBoxPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

    }

    /// <summary>A group box with a clickable header that collapses it to the header and expands it back.</summary>
    public class UltraExpandableGroupBox : Control, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private const int HeaderExtent = 20;
        // A label, not a button: Mono draws no text on a button under 22 px high.
        private readonly Label header = new Label { TextAlign = ContentAlignment.MiddleLeft };
        private bool expanded = true;
        private Size expandedSize;
        private UltraExpandableGroupBoxPanel panel;
        private GroupBoxHeaderPosition headerPosition;
        private bool changingSize;
        private AppearanceBase appearance;
        private AppearanceBase headerAppearance;

        public UltraExpandableGroupBox()
        {
            header.Click += (s, e) => { if (HeaderClickAction != GroupBoxHeaderClickAction.None) Expanded = !Expanded; };
            Controls.Add(header);
            LayoutHeader();
        }

        public event EventHandler ExpandedStateChanged;
        public event CancelEventHandler ExpandedStateChanging;

        public UltraExpandableGroupBoxPanel Panel
        {
            get
            {
                if (panel == null)
                {
                    panel = new UltraExpandableGroupBoxPanel { Dock = DockStyle.Fill };
                    Controls.Add(panel);
                }
                return panel;
            }
        }

        public AppearanceBase Appearance
        {
            get => appearance ?? (appearance = new Infragistics.Win.Appearance());
            set { appearance = value; AppearanceHelper.Apply(this, value); }
        }

        public AppearanceBase HeaderAppearance
        {
            get => headerAppearance ?? (headerAppearance = new Infragistics.Win.Appearance());
            set { headerAppearance = value; AppearanceHelper.Apply(header, value); }
        }

        public GroupBoxVerticalTextOrientation VerticalTextOrientation { get; set; }
        /// <summary>
        /// ExpansionIndicator is ignored in this stub: the header always shows a triangle glyph
        /// before its text, unlike Infragistics, which places or hides the indicator by this value;
        /// ViewStyle, BorderStyle and VerticalTextOrientation are likewise only stored.
        /// </summary>
        public GroupBoxExpansionIndicator ExpansionIndicator { get; set; }
        public GroupBoxHeaderClickAction HeaderClickAction { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        public GroupBoxHeaderPosition HeaderPosition
        {
            get => headerPosition;
            set { headerPosition = value; LayoutHeader(); }
        }

        private bool HeaderOnSide => headerPosition == GroupBoxHeaderPosition.LeftOnBorder || headerPosition == GroupBoxHeaderPosition.LeftInsideBorder
            || headerPosition == GroupBoxHeaderPosition.LeftTop || headerPosition == GroupBoxHeaderPosition.RightOnBorder
            || headerPosition == GroupBoxHeaderPosition.RightInsideBorder;

        /// <summary>The size the box has while expanded.</summary>
        public Size ExpandedSize
        {
            get => expandedSize.IsEmpty ? Size : expandedSize;
            set { expandedSize = value; if (expanded) SetSize(value); }
        }

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                var args = new CancelEventArgs();
                ExpandedStateChanging?.Invoke(this, args);
                if (args.Cancel) return;
                if (expanded) expandedSize = Size;
                expanded = value;
                if (panel != null) panel.Visible = value;
                if (value)
                    SetSize(ExpandedSize);
                else
                    SetSize(HeaderOnSide ? new Size(HeaderExtent, Height) : new Size(Width, HeaderExtent));
                UpdateHeaderText();
                ExpandedStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void SetSize(Size size)
        {
            changingSize = true;
            try
            {
                // A docked box keeps the extent its dock gives it along the other side.
                if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = size.Height;
                else if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = size.Width;
                else if (Dock == DockStyle.None) Size = size;
            }
            finally { changingSize = false; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (expanded && !changingSize) expandedSize = Size;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateHeaderText();
        }

        private void UpdateHeaderText() => header.Text = (expanded ? "\u25BC " : "\u25BA ") + Text;

        private void LayoutHeader()
        {
            header.Dock = headerPosition == GroupBoxHeaderPosition.LeftOnBorder || headerPosition == GroupBoxHeaderPosition.LeftInsideBorder || headerPosition == GroupBoxHeaderPosition.LeftTop ? DockStyle.Left
                : headerPosition == GroupBoxHeaderPosition.RightOnBorder || headerPosition == GroupBoxHeaderPosition.RightInsideBorder ? DockStyle.Right
                : headerPosition == GroupBoxHeaderPosition.BottomOnBorder || headerPosition == GroupBoxHeaderPosition.BottomInsideBorder ? DockStyle.Bottom
                : DockStyle.Top;
            if (header.Dock == DockStyle.Left || header.Dock == DockStyle.Right) header.Width = HeaderExtent; else header.Height = HeaderExtent;
            UpdateHeaderText();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraExpandableGroupBoxPanel p && p != panel)
            {
                panel = p;
                p.Dock = DockStyle.Fill; // the designer parks a collapsed group's panel at (-10000, -10000)
                p.Visible = expanded;
            }
            // The header docks outermost, the panel fills the rest.
            if (e.Control != header) header.SendToBack();
            if (panel != null) panel.BringToFront();
        }
    }

    /// <summary>A panel whose controls go in its ClientArea.</summary>
    public class UltraPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public UltraPanel()
        {
            ClientArea = new Panel { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }

        public Panel ClientArea { get; }
        /// <summary>
        /// Appearance is only stored in this stub and never applied to the panel, unlike
        /// Infragistics, where it sets the panel's colours and image.
        /// </summary>
        public AppearanceBase Appearance { get; set; }
    }

    /// <summary>The flow layout manager component (the program only creates it; it is given no container).</summary>
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// This stub arranges nothing and has no container to lay out, unlike Infragistics, whose
        /// flow layout manager positions the controls of its container in flowing rows.
        /// </summary>
        public UltraFlowLayoutManager() { }
        public UltraFlowLayoutManager(IContainer container) : this() { container?.Add(this); }
    }
}
