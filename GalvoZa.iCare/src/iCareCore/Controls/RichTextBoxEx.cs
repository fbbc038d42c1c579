using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace iCareCore.Controls
{
    /// <summary>
    /// A RichTextBox that prints its text page by page.
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        /// <summary>
        /// Mono workaround: Mono's text layout (Line.RecalculateLine) looks a line's first font up in
        /// a table that all its text boxes share, then adds that line's first font; rejoining wrapped
        /// pieces (text set before the box has a window is first wrapped at a 96-pixel width) can change
        /// the font in between, and when an earlier box (a glossary opened before) added it, the add
        /// fails: "Item has already been added". Adding a font that is there keeps it.
        /// </summary>
        static RichTextBoxEx()
        {
            typeof(RichTextBox).Assembly.GetType("System.Windows.Forms.Line")?.GetField("kerning_fonts", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, new KerningFonts());
        }

        private class KerningFonts : Hashtable
        {
            public override void Add(object key, object value)
            {
                this[key] = value;
            }
        }

        /// <summary>
        /// Lays out the characters from charFrom up to charTo inside the page's margins and draws
        /// them unless measureOnly is set. Returns the index of the first character that did not
        /// fit, so the caller prints another page while it is below charTo.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e, bool measureOnly)
        {
            string text = Text;
            charTo = Math.Min(charTo, text.Length);
            if (charFrom >= charTo)
            {
                return charTo;
            }

            string remaining = text.Substring(charFrom, charTo - charFrom);
            Rectangle bounds = e.MarginBounds;
            using (var format = new StringFormat(StringFormat.GenericTypographic))
            {
                format.FormatFlags |= StringFormatFlags.LineLimit;
                format.Trimming = StringTrimming.Word;

                int charsFitted;
                int linesFilled;
                e.Graphics.MeasureString(remaining, Font, bounds.Size, format, out charsFitted, out linesFilled);
                if (charsFitted <= 0)
                {
                    // A page that holds nothing would repeat forever: give it at least one character.
                    charsFitted = 1;
                }

                if (!measureOnly)
                {
                    using (var brush = new SolidBrush(ForeColor))
                    {
                        e.Graphics.DrawString(remaining.Substring(0, charsFitted), Font, brush, bounds, format);
                    }
                }

                return charFrom + charsFitted;
            }
        }
    }
}
