// Stand-in for the Infragistics WinForms suite: Infragistics.Documents.Reports (a report of sections with
// canvases drawn through System.Drawing, published as a PDF file: each canvas becomes a page image).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using Infragistics.Documents.Reports.Report.Section;

namespace Infragistics.Documents.Reports.Report
{
    public enum PageOrientation { Portrait, Landscape }
    public enum FileFormat { PDF }

    /// <summary>A page size in points.</summary>
    public class PageSize
    {
        public PageSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; private set; }
        public float Height { get; private set; }
    }

    public static class PageSizes
    {
        public static readonly PageSize Letter = new PageSize(612, 792);
    }

    /// <summary>Page margins in points.</summary>
    public class Margins
    {
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }

        public float All
        {
            set { Left = Right = Top = Bottom = value; }
        }
    }

    /// <summary>A report: sections that are published together as a PDF.</summary>
    public class Report
    {
        private readonly List<ReportSection> sections = new List<ReportSection>();

        public ISection AddSection()
        {
            ReportSection section = new ReportSection();
            sections.Add(section);
            return section;
        }

        public void Publish(string fileName, FileFormat format)
        {
            using (FileStream stream = File.Create(fileName))
                Publish(stream, format);
        }

        /// <summary>Writes a PDF with one page per canvas (a section without canvas gives an empty page).</summary>
        public void Publish(Stream stream, FileFormat format)
        {
            PdfWriter pdf = new PdfWriter();
            foreach (ReportSection section in sections)
            {
                bool landscape = section.PageOrientation == PageOrientation.Landscape;
                float pageWidth = landscape ? section.PageSize.Height : section.PageSize.Width;
                float pageHeight = landscape ? section.PageSize.Width : section.PageSize.Height;
                if (section.Canvases.Count == 0)
                    pdf.AddPage(pageWidth, pageHeight, null, 0, 0, 0, 0);
                foreach (Canvas.Canvas canvas in section.Canvases)
                {
                    // Each canvas becomes one JPEG page image at 150 dots per inch, so the text in
                    // the PDF is pixels that cannot be selected or searched, unlike Infragistics,
                    // which writes real PDF text and vector drawing.
                    byte[] jpeg = canvas.ToJpeg();
                    pdf.AddPage(pageWidth, pageHeight, jpeg, canvas.PixelWidth, canvas.PixelHeight, section.PageMargins.Left, section.PageMargins.Bottom, canvas.Width, canvas.Height);
                }
                foreach (Canvas.Canvas canvas in section.Canvases)
                    canvas.Dispose();
            }
            pdf.WriteTo(stream);
        }
    }

    internal class ReportSection : ISection
    {
        private readonly Margins margins = new Margins();
        internal readonly List<Canvas.Canvas> Canvases = new List<Canvas.Canvas>();

        public PageSize PageSize { get; set; } = PageSizes.Letter;
        public PageOrientation PageOrientation { get; set; }
        public Margins PageMargins { get { return margins; } }

        /// <summary>A canvas the size of the printable area (the page less the margins).</summary>
        public Canvas.ICanvas AddCanvas()
        {
            bool landscape = PageOrientation == PageOrientation.Landscape;
            float w = (landscape ? PageSize.Height : PageSize.Width) - margins.Left - margins.Right;
            float h = (landscape ? PageSize.Width : PageSize.Height) - margins.Top - margins.Bottom;
            Canvas.Canvas canvas = new Canvas.Canvas(Math.Max(1, w), Math.Max(1, h));
            Canvases.Add(canvas);
            return canvas;
        }
    }

    /// <summary>Writes a minimal PDF: pages that each show one JPEG image.</summary>
    internal class PdfWriter
    {
        private readonly List<byte[]> objects = new List<byte[]>();
        private readonly List<int> pageIds = new List<int>();

        private int Reserve()
        {
            objects.Add(null);
            return objects.Count;
        }

        private void Set(int id, byte[] body)
        {
            objects[id - 1] = body;
        }

        private static byte[] Ascii(string s)
        {
            return Encoding.ASCII.GetBytes(s);
        }

        private static string N(float f)
        {
            return f.ToString("0.##", CultureInfo.InvariantCulture);
        }

        public void AddPage(float width, float height, byte[] jpeg, int pixelWidth, int pixelHeight, float x, float y, float drawWidth = 0, float drawHeight = 0)
        {
            int pageId = Reserve();
            int contentId = Reserve();
            string resources = "<< >>";
            string content = string.Empty;
            if (jpeg != null)
            {
                int imageId = Reserve();
                MemoryStream img = new MemoryStream();
                byte[] head = Ascii("<< /Type /XObject /Subtype /Image /Width " + pixelWidth + " /Height " + pixelHeight +
                    " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                img.Write(head, 0, head.Length);
                img.Write(jpeg, 0, jpeg.Length);
                byte[] tail = Ascii("\nendstream");
                img.Write(tail, 0, tail.Length);
                Set(imageId, img.ToArray());
                resources = "<< /XObject << /Im1 " + imageId + " 0 R >> >>";
                content = "q " + N(drawWidth) + " 0 0 " + N(drawHeight) + " " + N(x) + " " + N(y) + " cm /Im1 Do Q";
            }
            Set(contentId, Ascii("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream"));
            Set(pageId, Ascii("<< /Type /Page /Parent PAGES /MediaBox [0 0 " + N(width) + " " + N(height) + "] /Resources " + resources + " /Contents " + contentId + " 0 R >>"));
            pageIds.Add(pageId);
        }

        public void WriteTo(Stream stream)
        {
            int pagesId = Reserve();
            int catalogId = Reserve();
            StringBuilder kids = new StringBuilder();
            foreach (int id in pageIds)
                kids.Append(id).Append(" 0 R ");
            Set(pagesId, Ascii("<< /Type /Pages /Kids [" + kids + "] /Count " + pageIds.Count + " >>"));
            Set(catalogId, Ascii("<< /Type /Catalog /Pages " + pagesId + " 0 R >>"));
            foreach (int id in pageIds)
                Set(id, Ascii(Encoding.ASCII.GetString(objects[id - 1]).Replace("/Parent PAGES", "/Parent " + pagesId + " 0 R")));

            MemoryStream ms = new MemoryStream();
            byte[] header = Ascii("%PDF-1.4\n");
            ms.Write(header, 0, header.Length);
            long[] offsets = new long[objects.Count];
            for (int i = 0; i < objects.Count; i++)
            {
                offsets[i] = ms.Position;
                byte[] start = Ascii((i + 1) + " 0 obj\n");
                ms.Write(start, 0, start.Length);
                ms.Write(objects[i], 0, objects[i].Length);
                byte[] end = Ascii("\nendobj\n");
                ms.Write(end, 0, end.Length);
            }
            long xref = ms.Position;
            StringBuilder sb = new StringBuilder();
            sb.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long o in offsets)
                sb.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root ").Append(catalogId).Append(" 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            byte[] trailer = Ascii(sb.ToString());
            ms.Write(trailer, 0, trailer.Length);
            ms.Position = 0;
            ms.CopyTo(stream);
        }
    }
}

namespace Infragistics.Documents.Reports.Report.Section
{
    public interface ISection
    {
        PageSize PageSize { get; set; }
        PageOrientation PageOrientation { get; set; }
        Margins PageMargins { get; }
        Canvas.ICanvas AddCanvas();
    }
}

namespace Infragistics.Documents.Reports.Report.Canvas
{
    public interface ICanvas
    {
        Graphics CreateGraphics();
    }

    /// <summary>A drawing surface in points, kept as a bitmap at 150 dots per inch.</summary>
    internal class Canvas : ICanvas, IDisposable
    {
        private const float Scale = 150f / 72f;
        private readonly Bitmap bitmap;
        private readonly List<Graphics> graphics = new List<Graphics>();

        public Canvas(float width, float height)
        {
            Width = width;
            Height = height;
            bitmap = new Bitmap(Math.Max(1, (int)Math.Ceiling(width * Scale)), Math.Max(1, (int)Math.Ceiling(height * Scale)));
            bitmap.SetResolution(150, 150);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(Color.White);
        }

        public float Width { get; private set; }
        public float Height { get; private set; }
        public int PixelWidth { get { return bitmap.Width; } }
        public int PixelHeight { get { return bitmap.Height; } }

        public Graphics CreateGraphics()
        {
            Graphics g = Graphics.FromImage(bitmap);
            g.PageUnit = GraphicsUnit.Pixel;
            g.ScaleTransform(Scale, Scale);
            graphics.Add(g);
            return g;
        }

        internal byte[] ToJpeg()
        {
            foreach (Graphics g in graphics)
                g.Flush();
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        public void Dispose()
        {
            foreach (Graphics g in graphics)
                g.Dispose();
            graphics.Clear();
            bitmap.Dispose();
        }
    }
}
