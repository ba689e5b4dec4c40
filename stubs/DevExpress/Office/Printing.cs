// Stand-in for the DevExpress WinForms/Office library: printing and export options (DevExpress.XtraPrinting).
// TablePdf writes rows of text as a PDF table through PDFsharp; the export methods of the stand-in controls use it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptions
    {
        public string SheetName { get; set; } = "Sheet";
        public bool SuppressEmptyStrings { get; set; }
    }

    public class XlsxExportOptionsEx : XlsxExportOptions { }
}

namespace DevExpress.XtraPrinting.Native
{
    public static class TablePdf
    {
        /// <summary>Writes the rows as a table; widths are column widths in pixels, scaled to the page.</summary>
        public static void Write(string fileName, IList<string[]> rows, float[] widths)
        {
            SystemFonts.Register();
            var doc = new PdfDocument();
            double margin = 30, lineHeight = 12;
            float total = Math.Max(1, widths.Sum());
            var font = new XFont(SystemFonts.Family, 7);
            PdfPage page = null;
            XGraphics g = null;
            double y = 0, scale = 1;
            foreach (var row in rows)
            {
                // A new page starts before the first row, and whenever the next 12-point row would
                // reach into the bottom margin.
                if (page == null || y + lineHeight > page.Height.Point - margin)
                {
                    g?.Dispose();
                    page = doc.AddPage();
                    if (total > 600) page.Orientation = PdfSharp.PageOrientation.Landscape;
                    // Column widths shrink to fit between the margins, but never scale above 0.75.
                    scale = Math.Min(0.75, (page.Width.Point - 2 * margin) / total);
                    g = XGraphics.FromPdfPage(page);
                    y = margin;
                }
                double x = margin;
                for (int c = 0; c < row.Length && c < widths.Length; c++)
                {
                    double w = widths[c] * scale;
                    g.Save();
                    g.IntersectClip(new XRect(x, y, w, lineHeight));
                    g.DrawString(row[c] ?? "", font, XBrushes.Black, new XRect(x + 1, y, w - 2, lineHeight), XStringFormats.CenterLeft);
                    g.Restore();
                    x += w;
                }
                g.DrawLine(XPens.LightGray, margin, y + lineHeight, x, y + lineHeight);
                y += lineHeight;
            }
            // A list with no rows still gets one blank page, because PDFsharp cannot save a
            // document that has no pages.
            if (page == null) doc.AddPage();
            g?.Dispose();
            doc.Save(fileName);
        }
    }

    /// <summary>Finds TrueType files in the system's font folders for PDFsharp, which reads no fonts by itself.</summary>
    public class SystemFonts : IFontResolver
    {
        static readonly object gate = new object();
        static bool registered;
        static Dictionary<string, string> files;
        public static string Family = "Arial";

        public static void Register()
        {
            lock (gate)
            {
                if (registered) return;
                registered = true;
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new SystemFonts();
            }
        }

        static Dictionary<string, string> Files
        {
            get
            {
                if (files != null) return files;
                var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // Keys drop spaces and hyphens, so a file named DejaVuSans-Bold.ttf is found as
                // DejaVuSansBold.
                foreach (var dir in new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" })
                    if (dir != "" && Directory.Exists(dir))
                        foreach (var f in Directory.EnumerateFiles(dir, "*.ttf", SearchOption.AllDirectories))
                            map[Path.GetFileNameWithoutExtension(f).Replace(" ", "").Replace("-", "")] = f;
                return files = map;
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string name = familyName.Replace(" ", "");
            string[] tries = { name + (isBold ? "Bold" : "Regular"), isBold ? name + "bd" : name, name, isBold ? "DejaVuSansBold" : "DejaVuSans", isBold ? "arialbd" : "arial", "LiberationSansRegular" };
            foreach (var t in tries)
                if (Files.ContainsKey(t)) return new FontResolverInfo(t);
            return Files.Count > 0 ? new FontResolverInfo(Files.Keys.First()) : null;
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(Files[faceName]);
    }
}
