// Stand-in for DevExpress's PDF export (part of DevExpress.XtraReports.UI), written for CynoTra Viewer: writes
// the laid-out report page as a one-page PDF through PdfPig, with the standard-14 fonts (no font files needed).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using DevExpress.Drawing;
using DevExpress.XtraPrinting.Shape;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Writes a <see cref="ReportLayout"/> as a one-page PDF: each label's text in Helvetica (Times or Courier when
    /// its font is one of those) at its place, each picture stretched into its box, each rectangle's outline.
    /// Only printable ASCII is written: accented letters lose their accent, other characters (such as Hangul)
    /// become '?'.
    /// </summary>
    internal sealed class ReportPdfWriter
    {
        /// <summary>PDF points (1/72 inch) per report unit (1/100 inch).</summary>
        private const double PointsPerUnit = 0.72;

        /// <summary>Distance from the top of a line to its baseline, as a share of the font size.</summary>
        private const double Ascent = 0.8;

        /// <summary>Distance from one baseline to the next, as a share of the font size.</summary>
        private const double LineSpacing = 1.15;

        private readonly PdfDocumentBuilder _builder;
        private readonly PdfPageBuilder _page;
        private readonly double _pageHeight;
        private readonly Dictionary<Standard14Font, PdfDocumentBuilder.AddedFont> _fonts = new Dictionary<Standard14Font, PdfDocumentBuilder.AddedFont>();

        private ReportPdfWriter(PdfDocumentBuilder builder, ReportLayout layout)
        {
            _builder = builder;
            _pageHeight = layout.Height * PointsPerUnit;
            _page = builder.AddPage(layout.Width * PointsPerUnit, _pageHeight);
        }

        /// <summary>The bytes of a one-page PDF showing <paramref name="layout"/>.</summary>
        internal static byte[] Write(ReportLayout layout)
        {
            using (PdfDocumentBuilder builder = new PdfDocumentBuilder())
            {
                ReportPdfWriter writer = new ReportPdfWriter(builder, layout);
                foreach (PlacedControl placed in layout.Controls)
                {
                    if (placed.Control is XRLabel)
                    {
                        writer.WriteLabel(placed);
                    }
                    else if (placed.Control is XRPictureBox)
                    {
                        writer.WritePicture(placed);
                    }
                    else if (placed.Control is XRShape shape)
                    {
                        writer.WriteShape(placed, shape);
                    }
                }
                return builder.Build();
            }
        }

        private void WriteLabel(PlacedControl placed)
        {
            if (string.IsNullOrEmpty(placed.Text))
            {
                return;
            }
            DXFont dxFont = placed.Control.Font;
            PdfDocumentBuilder.AddedFont font = GetFont(dxFont);
            double size = dxFont.SizeInPoints;
            RectangleF box = placed.TextBounds;
            double boxLeft = box.Left * PointsPerUnit;
            double boxWidth = box.Width * PointsPerUnit;

            List<string> lines = new List<string>();
            foreach (string paragraph in placed.Text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                lines.AddRange(Wrap(MakeWritable(paragraph), boxWidth, size, font));
            }

            double lineHeight = size * LineSpacing;
            double top = placed.IsTextAtBottom
                ? box.Bottom * PointsPerUnit - lines.Count * lineHeight
                : box.Top * PointsPerUnit;

            Color color = placed.ForeColor;
            _page.SetTextAndFillColor(color.R, color.G, color.B);
            for (int i = 0; i < lines.Count; i++)
            {
                if (lines[i].Length == 0)
                {
                    continue;
                }
                double x = boxLeft;
                if (placed.IsTextCentered)
                {
                    x += Math.Max(0.0, (boxWidth - Measure(lines[i], size, font)) / 2.0);
                }
                double baseline = top + i * lineHeight + size * Ascent;
                _page.AddText(lines[i], size, new PdfPoint(x, _pageHeight - baseline), font);
            }
            _page.ResetColor();
        }

        private void WritePicture(PlacedControl placed)
        {
            if (placed.Image == null || placed.Bounds.Width <= 0f || placed.Bounds.Height <= 0f)
            {
                return;
            }
            byte[] png;
            using (Bitmap bitmap = new Bitmap(placed.Image.Width, placed.Image.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.DrawImage(placed.Image, 0, 0, placed.Image.Width, placed.Image.Height);
                }
                using (MemoryStream stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    png = stream.ToArray();
                }
            }
            _page.AddPng(png, ToPdf(placed.Bounds));
        }

        private void WriteShape(PlacedControl placed, XRShape shape)
        {
            if (!(shape.Shape is ShapeRectangle))
            {
                return;
            }
            double width = Math.Max(1f, shape.LineWidth) * PointsPerUnit;
            PdfRectangle box = ToPdf(placed.Bounds);
            Color color = placed.ForeColor;
            _page.SetStrokeColor(color.R, color.G, color.B);
            _page.DrawRectangle(
                new PdfPoint(box.Left + width / 2.0, box.Bottom + width / 2.0),
                Math.Max(0.0, box.Width - width),
                Math.Max(0.0, box.Height - width),
                width);
            _page.ResetColor();
        }

        /// <summary>The box <paramref name="bounds"/> (report units from the page's top) in PDF points from its bottom.</summary>
        private PdfRectangle ToPdf(RectangleF bounds)
        {
            return new PdfRectangle(
                bounds.Left * PointsPerUnit,
                _pageHeight - bounds.Bottom * PointsPerUnit,
                bounds.Right * PointsPerUnit,
                _pageHeight - bounds.Top * PointsPerUnit);
        }

        private PdfDocumentBuilder.AddedFont GetFont(DXFont dxFont)
        {
            Standard14Font standard = ToStandard14(dxFont);
            if (!_fonts.TryGetValue(standard, out PdfDocumentBuilder.AddedFont font))
            {
                font = _builder.AddStandard14Font(standard);
                _fonts.Add(standard, font);
            }
            return font;
        }

        private static Standard14Font ToStandard14(DXFont dxFont)
        {
            bool bold = (dxFont.Style & DXFontStyle.Bold) != 0;
            bool italic = (dxFont.Style & DXFontStyle.Italic) != 0;
            string name = dxFont.Name ?? string.Empty;
            if (name.IndexOf("Times", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return bold ? (italic ? Standard14Font.TimesBoldItalic : Standard14Font.TimesBold)
                    : (italic ? Standard14Font.TimesItalic : Standard14Font.TimesRoman);
            }
            if (name.IndexOf("Courier", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return bold ? (italic ? Standard14Font.CourierBoldOblique : Standard14Font.CourierBold)
                    : (italic ? Standard14Font.CourierOblique : Standard14Font.Courier);
            }
            return bold ? (italic ? Standard14Font.HelveticaBoldOblique : Standard14Font.HelveticaBold)
                : (italic ? Standard14Font.HelveticaOblique : Standard14Font.Helvetica);
        }

        /// <summary>
        /// <paramref name="text"/> in characters the standard-14 fonts write faithfully through PdfPig (printable
        /// ASCII): tabs become spaces, accented letters their base letter, anything else '?'.
        /// </summary>
        private static string MakeWritable(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c == '\t')
                {
                    result.Append(' ');
                }
                else if (IsWritable(c))
                {
                    result.Append(c);
                }
                else
                {
                    string decomposed = c.ToString().Normalize(NormalizationForm.FormD);
                    result.Append(decomposed.Length > 1 && IsWritable(decomposed[0]) ? decomposed[0] : '?');
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Whether <paramref name="c"/> is printable ASCII. PdfPig writes the standard-14 fonts with StandardEncoding
        /// but puts other characters' Latin-1 codes in the text, which that encoding reads as other glyphs.
        /// </summary>
        private static bool IsWritable(char c)
        {
            return c >= ' ' && c <= '~';
        }

        private double Measure(string text, double size, PdfDocumentBuilder.AddedFont font)
        {
            double right = 0.0;
            foreach (var letter in _page.MeasureText(text, size, new PdfPoint(0, 0), font))
            {
                right = Math.Max(right, letter.EndBaseLine.X);
            }
            return right;
        }

        /// <summary>Breaks <paramref name="text"/> at spaces into lines no wider than <paramref name="width"/> where it can.</summary>
        private List<string> Wrap(string text, double width, double size, PdfDocumentBuilder.AddedFont font)
        {
            List<string> lines = new List<string>();
            string current = null;
            foreach (string word in text.Split(' '))
            {
                string candidate = current == null ? word : current + " " + word;
                if (!string.IsNullOrWhiteSpace(current) && word.Length > 0 && Measure(candidate, size, font) > width)
                {
                    lines.Add(current);
                    current = word;
                }
                else
                {
                    current = candidate;
                }
            }
            lines.Add(current ?? string.Empty);
            return lines;
        }
    }
}
