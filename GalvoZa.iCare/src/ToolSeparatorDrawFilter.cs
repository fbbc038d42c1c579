/*
 * Replaces Infragistics' default rendering of toolbar separators with one thin line in a chosen
 * colour. Along the way, it records each separator's screen rectangle. GetPhasesToFilter opts in
 * only for ToolSeparatorUIElement at the BeforeDrawElement phase. DrawElement therefore runs just
 * for separators, and it returns true so the default drawing is skipped.
 */
using Infragistics.Win;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using System.Collections;

namespace GalvoZa.iCare
{
    public class ToolSeparatorDrawFilter : IUIElementDrawFilter
    {
        /// <summary>
        /// Remains null until the first separator is drawn; entries are appended on every paint and
        /// never removed here, so repaints add repeated rectangles.
        /// </summary>
        private ArrayList toolSeparatorRects;
        private Color toolSeparatorColor = Color.Empty;

        public ToolSeparatorDrawFilter(Color toolSeparatorColor)
        {
            this.toolSeparatorColor = toolSeparatorColor;
        }

        DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if (drawParams.Element is ToolSeparatorUIElement)
                return DrawPhase.BeforeDrawElement;
            else
                return DrawPhase.None;
        }

        bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            Rectangle tsRect = drawParams.Element.Rect;

            if (toolSeparatorRects == null)
                toolSeparatorRects = new ArrayList();

            // The recorded rectangle is in screen coordinates, while the line itself is drawn with
            // the element's own client-relative rectangle.
            Point tsTopLeft = drawParams.Element.Control.PointToScreen(tsRect.Location);
            Rectangle tsRectNew = new Rectangle(tsTopLeft, tsRect.Size);

            toolSeparatorRects.Add(tsRectNew);
            bool vertical = false;

            // Square or taller rectangles are treated as vertical separators.
            if (tsRect.Height >= tsRect.Width)
                vertical = true;
            else
                vertical = false;

            Point p1 = Point.Empty;
            Point p2 = Point.Empty;

            if (vertical == true)
            {
                // Draws the middle half of the separator, e.g. a 6x24 rect at (0,0) gives a line
                // from (2,6) to (2,19).
                p1.X = tsRect.Left + tsRect.Width / 2 - 1;
                p1.Y = tsRect.Top + (tsRect.Height / 4);

                p2.X = p1.X;
                p2.Y = tsRect.Bottom - (tsRect.Height / 4) + 1;
            }
            else
            {
                p1.Y = tsRect.Top + tsRect.Height / 2 - 1;
                p1.X = tsRect.Left + (tsRect.Width / 4) - 1;

                p2.X = tsRect.Right - (tsRect.Width / 4) + 1;
                p2.Y = p1.Y;
            }

            using (Pen pen = new Pen(toolSeparatorColor))
            {
                drawParams.Graphics.DrawLine(pen, p1, p2);
            }

            return true;
        }

        /// <summary>
        /// Returns null if no separator has been drawn yet.
        /// </summary>
        public ArrayList ToolSeparatorRectangles
        {
            get { return toolSeparatorRects; }
        }
    }
}
