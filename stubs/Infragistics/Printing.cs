// Stand-in for the Infragistics WinForms suite: Infragistics.Win.Printing (print document with header,
// footer and page events, print preview dialog) and the grid's print document, printing through
// System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.Printing
{
    public enum ZoomMode { Standard, AutoFlow, WholePage, PageWidth, MarginsWidth, ActualSize }

    /// <summary>A part of the page: header, footer or body.</summary>
    public class PageSection
    {
        private AppearanceBase appearance;

        public string TextLeft { get; set; }
        public string TextCenter { get; set; }
        public string TextRight { get; set; }
        public int Height { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Only the font and fore colour of this appearance reach the page in this stub. Its back
        /// colour, image and borders are never drawn, while Infragistics paints them.
        /// </summary>
        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }

        /// <summary>The section's font (the default font when the appearance sets none; the appearance keeps the font it made).</summary>
        private Font SectionFont()
        {
            return Appearance.FontData.ToFont(Control.DefaultFont);
        }

        internal bool HasText
        {
            get { return !string.IsNullOrEmpty(TextLeft) || !string.IsNullOrEmpty(TextCenter) || !string.IsNullOrEmpty(TextRight); }
        }

        /// <summary>The height the section's text needs on the page.</summary>
        internal int Measure(Graphics g, int width)
        {
            if (Height > 0)
                return Height;
            if (!HasText)
                return 0;
            Font font = SectionFont();
            float h = 0;
            foreach (string t in new[] { TextLeft, TextCenter, TextRight })
            {
                if (!string.IsNullOrEmpty(t))
                    h = Math.Max(h, g.MeasureString(t, font, width).Height);
            }
            return (int)Math.Ceiling(h) + 4;
        }

        internal void Draw(Graphics g, Rectangle rect, int pageNumber)
        {
            if (!HasText || rect.Height <= 0)
                return;
            Font font = SectionFont();
            using (Brush brush = new SolidBrush(Appearance.ForeColor.IsEmpty ? Color.Black : Appearance.ForeColor))
            {
                Draw(g, TextLeft, font, brush, rect, StringAlignment.Near, pageNumber);
                Draw(g, TextCenter, font, brush, rect, StringAlignment.Center, pageNumber);
                Draw(g, TextRight, font, brush, rect, StringAlignment.Far, pageNumber);
            }
        }

        private static void Draw(Graphics g, string text, Font font, Brush brush, Rectangle rect, StringAlignment align, int pageNumber)
        {
            if (string.IsNullOrEmpty(text))
                return;
            text = text.Replace("[Page #]", pageNumber.ToString()).Replace("[Date Printed]", DateTime.Now.ToShortDateString());
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = align;
                sf.LineAlignment = StringAlignment.Near;
                g.DrawString(text, font, brush, rect, sf);
            }
        }
    }

    public class PageSectionPrintEventArgs : PrintPageEventArgs
    {
        public PageSectionPrintEventArgs(Graphics graphics, Rectangle rectInsideMargins, Rectangle rectInsideBorders, PageSettings pageSettings)
            : base(graphics, rectInsideMargins, rectInsideBorders, pageSettings)
        {
            RectInsideMargins = rectInsideMargins;
            RectInsideBorders = rectInsideBorders;
        }

        public Rectangle RectInsideMargins { get; private set; }
        public Rectangle RectInsideBorders { get; private set; }
    }

    public class PagePrintingEventArgs : PageSectionPrintEventArgs
    {
        public PagePrintingEventArgs(Graphics graphics, Rectangle rectInsideMargins, Rectangle rectInsideBorders, PageSettings pageSettings, UltraPrintDocument document)
            : base(graphics, rectInsideMargins, rectInsideBorders, pageSettings)
        {
            Document = document;
        }

        public UltraPrintDocument Document { get; private set; }
    }

    public class HeaderFooterPrintingEventArgs : PageSectionPrintEventArgs
    {
        public HeaderFooterPrintingEventArgs(Graphics graphics, Rectangle rectInsideMargins, Rectangle rectInsideBorders, PageSettings pageSettings)
            : base(graphics, rectInsideMargins, rectInsideBorders, pageSettings)
        {
        }
    }

    public class PrintingEventArgs : CancelEventArgs
    {
    }

    public class PageSetupDialogDisplayingEventArgs : CancelEventArgs
    {
    }

    public delegate void PagePrintingEventHandler(object sender, PagePrintingEventArgs e);
    public delegate void HeaderFooterPrintingEventHandler(object sender, HeaderFooterPrintingEventArgs e);
    public delegate void PrintingEventHandler(object sender, PrintingEventArgs e);
    public delegate void PageSetupDialogDisplayingEventHandler(object sender, PageSetupDialogDisplayingEventArgs e);

    /// <summary>
    /// A print document with a header, a footer and a body: each page raises PagePrinting, draws the header and
    /// footer (raising PageHeaderPrinting/PageFooterPrinting), then raises PrintPage for the body area.
    /// </summary>
    public class UltraPrintDocument : PrintDocument
    {
        private readonly PageSection header = new PageSection();
        private readonly PageSection footer = new PageSection();
        private readonly PageSection pageBody = new PageSection();

        public UltraPrintDocument()
        {
        }

        public UltraPrintDocument(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public PageSection Header { get { return header; } }
        public PageSection Footer { get { return footer; } }
        public PageSection PageBody { get { return pageBody; } }

        /// <summary>Number of the page being printed (1 for the first page).</summary>
        public int PageNumber { get; private set; }

        public event PagePrintingEventHandler PagePrinting;
        public event HeaderFooterPrintingEventHandler PageFooterPrinting;

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            PageNumber = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            PageNumber++;
            Graphics g = e.Graphics;
            Rectangle margins = e.MarginBounds;

            PagePrintingEventArgs page = new PagePrintingEventArgs(g, margins, margins, e.PageSettings, this);
            PagePrinting?.Invoke(this, page);
            if (page.Cancel)
            {
                e.Cancel = true;
                return;
            }

            HeaderFooterPrintingEventArgs footerArgs = new HeaderFooterPrintingEventArgs(g, margins, margins, e.PageSettings);
            PageFooterPrinting?.Invoke(this, footerArgs);

            int headerHeight = header.Measure(g, margins.Width);
            int footerHeight = footer.Measure(g, margins.Width);
            header.Draw(g, new Rectangle(margins.Left, margins.Top, margins.Width, headerHeight), PageNumber);
            footer.Draw(g, new Rectangle(margins.Left, margins.Bottom - footerHeight, margins.Width, footerHeight), PageNumber);

            Rectangle body = new Rectangle(margins.Left, margins.Top + headerHeight, margins.Width, Math.Max(1, margins.Height - headerHeight - footerHeight));
            PrintPageEventArgs bodyArgs = new PrintPageEventArgs(g, body, e.PageBounds, e.PageSettings);
            PrintBody(bodyArgs);
            e.HasMorePages = bodyArgs.HasMorePages;
            e.Cancel = bodyArgs.Cancel;
        }

        /// <summary>Prints the body of the page; raises PrintPage with the body area as the margin bounds.</summary>
        protected virtual void PrintBody(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
        }
    }

    /// <summary>A print preview window with print, page setup and zoom.</summary>
    public class UltraPrintPreviewDialog : Form
    {
        private readonly PrintPreviewControl preview = new PrintPreviewControl();
        private readonly PreviewSettings previewSettings = new PreviewSettings();
        private PrintDocument document;

        public UltraPrintPreviewDialog()
        {
            Text = "Print Preview";
            Size = new Size(800, 700);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            preview.Dock = DockStyle.Fill;
            ToolStrip bar = new ToolStrip();
            bar.Items.Add("Print", null, (s, e) => PrintDocumentNow());
            bar.Items.Add("Page Setup", null, (s, e) => ShowPageSetup());
            bar.Items.Add("Whole Page", null, (s, e) => SetZoom(ZoomMode.WholePage));
            bar.Items.Add("Page Width", null, (s, e) => SetZoom(ZoomMode.PageWidth));
            bar.Items.Add("Actual Size", null, (s, e) => SetZoom(ZoomMode.ActualSize));
            bar.Items.Add("Close", null, (s, e) => Close());
            Controls.Add(preview);
            Controls.Add(bar);
        }

        public UltraPrintPreviewDialog(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public PrintDocument Document
        {
            get { return document; }
            set { document = value; preview.Document = value; }
        }

        public PreviewSettings PreviewSettings { get { return previewSettings; } }
        /// <summary>
        /// Style is only stored, and the stub's toolbar never changes with it, while in
        /// Infragistics it sets the look of the dialog's toolbar.
        /// </summary>
        public Infragistics.Win.UltraWinToolbars.ToolbarStyle Style { get; set; }

        public event PrintingEventHandler Printing;
        public event EventHandler Printed;
        public event PageSetupDialogDisplayingEventHandler PageSetupDialogDisplaying;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SetZoom(previewSettings.ZoomMode);
            preview.InvalidatePreview();
        }

        private void SetZoom(ZoomMode mode)
        {
            previewSettings.ZoomMode = mode;
            if (mode == ZoomMode.ActualSize)
            {
                preview.AutoZoom = false;
                preview.Zoom = 1.0;
            }
            else if ((mode == ZoomMode.PageWidth || mode == ZoomMode.MarginsWidth) && document != null)
            {
                preview.AutoZoom = false;
                PageSettings ps = document.DefaultPageSettings;
                int pageWidth = ps.Landscape ? ps.PaperSize.Height : ps.PaperSize.Width;
                preview.Zoom = pageWidth > 0 ? Math.Max(0.1, (preview.ClientSize.Width - 20) / (pageWidth * DeviceDpi / 100.0)) : 1.0;
            }
            else
            {
                // Standard, AutoFlow, and PageWidth or MarginsWidth without a document all fall to
                // the control's automatic fit here. In Infragistics, AutoFlow instead lays out as
                // many pages as fit the window.
                preview.AutoZoom = true;
            }
        }

        private void ShowPageSetup()
        {
            if (document == null)
                return;
            using (PageSetupDialog dialog = new PageSetupDialog())
            {
                dialog.Document = document;
                PageSetupDialogDisplayingEventArgs args = new PageSetupDialogDisplayingEventArgs();
                PageSetupDialogDisplaying?.Invoke(this, args);
                if (args.Cancel)
                    return;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    preview.InvalidatePreview();
            }
        }

        private void PrintDocumentNow()
        {
            if (document == null)
                return;
            PrintingEventArgs args = new PrintingEventArgs();
            Printing?.Invoke(this, args);
            if (args.Cancel)
                return;
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                dialog.AllowSomePages = true;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            document.Print();
            Printed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class PreviewSettings
    {
        public ZoomMode ZoomMode { get; set; } = ZoomMode.WholePage;
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    using Infragistics.Win.Printing;

    /// <summary>Prints a grid's shown rows as a table (column captions on every page), page by page.</summary>
    public class UltraGridPrintDocument : UltraPrintDocument
    {
        private int nextRow;
        private List<UltraGridColumn> columns;
        private List<UltraGridRow> rows;

        public UltraGridPrintDocument()
        {
        }

        public UltraGridPrintDocument(IContainer container)
            : base(container)
        {
        }

        public UltraGrid Grid { get; set; }
        /// <summary>
        /// FitWidthToPages works only as an on/off switch here: any value above zero shrinks the
        /// table to a single page width. In Infragistics, the print may span up to that many pages
        /// across.
        /// </summary>
        public int FitWidthToPages { get; set; }
        public ColumnClipMode ColumnClipMode { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            nextRow = 0;
            columns = new List<UltraGridColumn>();
            rows = new List<UltraGridRow>();
            if (Grid == null)
                return;
            UltraGridLayout printLayout = new UltraGridLayout();
            printLayout.Load(Grid.DisplayLayout, PropertyCategories.All);
            printLayout.IsPrintLayout = true;
            CancelablePrintEventArgs init = new CancelablePrintEventArgs(printLayout);
            Grid.RaiseInitializePrint(init);
            if (init.Cancel)
            {
                e.Cancel = true;
                return;
            }
            UltraGridBand band = printLayout.Bands.Count > 0 ? printLayout.Bands[0] : null;
            if (band != null)
                columns = band.Columns.OrderedVisible().Select(c => Grid.DisplayLayout.Bands[0].Columns.Find(c.Key)).Where(c => c != null).ToList();
            rows = Grid.DisplayedRows.Where(r => !Grid.HiddenInLayout(r, printLayout)).ToList();
        }

        protected override void PrintBody(PrintPageEventArgs e)
        {
            if (Grid == null || columns == null || columns.Count == 0)
            {
                base.PrintBody(e);
                return;
            }
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            Font font = Grid.Font;
            int[] widths = columns.Select(c => c.Width > 0 ? c.Width : c.CalculateAutoResizeWidth(PerformAutoSizeType.VisibleRows, true)).ToArray();
            int total = widths.Sum();
            float scale = 1f;
            // With Clip set, overflowing columns are cut off at the right edge by DrawRow. Columns
            // never continue onto extra pages across, as they can in Infragistics.
            if (total > area.Width && (FitWidthToPages > 0 || ColumnClipMode != ColumnClipMode.Clip))
                scale = area.Width / (float)total;

            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(area.Left, area.Top);
            g.ScaleTransform(scale, scale);
            float height = area.Height / scale;
            float width = area.Width / scale;
            int rowHeight = (int)Math.Ceiling(g.MeasureString("Ag", font).Height) + 4;
            using (Font bold = new Font(font, FontStyle.Bold))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
            {
                float y = 0;
                DrawRow(g, bold, sf, columns.Select(c => c.Header.Caption).ToList(), widths, y, rowHeight, width, Brushes.LightGray);
                y += rowHeight;
                while (nextRow < rows.Count && y + rowHeight <= height)
                {
                    UltraGridRow row = rows[nextRow];
                    // Cells print as plain text in the grid font, without the cell appearances,
                    // images or editors that Infragistics renders.
                    DrawRow(g, font, sf, columns.Select(c => row.Cells[c].Text).ToList(), widths, y, rowHeight, width, null);
                    y += rowHeight;
                    nextRow++;
                }
            }
            g.Restore(state);
            e.HasMorePages = nextRow < rows.Count;
        }

        private static void DrawRow(Graphics g, Font font, StringFormat sf, List<string> texts, int[] widths, float y, int height, float maxWidth, Brush back)
        {
            float x = 0;
            for (int i = 0; i < texts.Count && x < maxWidth; i++)
            {
                RectangleF cell = new RectangleF(x, y, widths[i], height);
                if (back != null)
                    g.FillRectangle(back, cell);
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                RectangleF text = new RectangleF(cell.X + 2, cell.Y, cell.Width - 4, cell.Height);
                g.DrawString(texts[i] ?? string.Empty, font, Brushes.Black, text, sf);
                x += widths[i];
            }
        }
    }
}
