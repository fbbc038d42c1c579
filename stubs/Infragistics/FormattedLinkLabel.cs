// Stand-in for the Infragistics WinForms suite: the formatted link label and formatted text editor
// (Infragistics.Win.FormattedLinkLabel). Their Text/Value hold formatted (markup) text; they show it as plain text.
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    internal static class FormattedText
    {
        private static readonly Regex Break = new Regex(@"<br\s*/?>|</p>", RegexOptions.IgnoreCase);
        private static readonly Regex Tag = new Regex(@"<[^>]*>");

        /// <summary>The text the markup shows: tags dropped, line breaks kept, entities decoded.</summary>
        public static string Plain(string markup)
        {
            if (string.IsNullOrEmpty(markup)) return "";
            var text = Break.Replace(markup, Environment.NewLine);
            text = Tag.Replace(text, "");
            return WebUtility.HtmlDecode(text.Replace("&edsp;", " "));
        }
    }

    public class UltraFormattedLinkLabel : LinkLabel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private string markup = "";
        private AppearanceBase appearance;

        public UltraFormattedLinkLabel() { }

        public AppearanceBase Appearance
        {
            get => appearance ?? (appearance = new Infragistics.Win.Appearance());
            set { appearance = value; appearance?.ApplyTo(this); }
        }

        public override string Text
        {
            get => markup;
            // Only the plain text reaches the base control, so bold, links and other formatting in
            // the markup are never drawn in this stub, while the library's control draws the
            // markup formatted.
            set { markup = value ?? ""; base.Text = FormattedText.Plain(markup); }
        }

        public object Value
        {
            get => markup;
            set => Text = value?.ToString();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            appearance?.ApplyTo(this);
        }
    }

    public class UltraFormattedTextEditor : Label, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private string markup = "";
        private AppearanceBase appearance;

        public UltraFormattedTextEditor() { }

        public AppearanceBase Appearance
        {
            get => appearance ?? (appearance = new Infragistics.Win.Appearance());
            set { appearance = value; appearance?.ApplyTo(this); }
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public bool ReadOnly { get; set; }

        public override string Text
        {
            get => markup;
            set { markup = value ?? ""; base.Text = FormattedText.Plain(markup); }
        }

        public object Value
        {
            get => markup;
            set => Text = value?.ToString();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            appearance?.ApplyTo(this);
        }
    }
}
