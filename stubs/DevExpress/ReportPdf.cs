// Stand-in for DevExpress's PDF export: writes each visible label's text of the laid-out page (ReportLayout) at its
// place, in Helvetica through PdfPig, as a one-page PDF. Only printable ASCII is written; other characters become '?'.
using System.Linq;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportPdf
    {
        /// <summary>PDF points (1/72 inch) per report unit (1/100 inch).</summary>
        private const double Scale = 0.72;

        internal static byte[] Write(ReportLayout layout)
        {
            using (PdfDocumentBuilder builder = new PdfDocumentBuilder())
            {
                PdfDocumentBuilder.AddedFont font = builder.AddStandard14Font(Standard14Font.Helvetica);
                PdfPageBuilder page = builder.AddPage(ReportLayout.Width * Scale, ReportLayout.Height * Scale);
                foreach (PlacedControl placed in layout.Controls.Where(placed => placed.Text != null))
                {
                    double size = placed.Control.Font.Size;
                    double top = (ReportLayout.Height - placed.Bounds.Top) * Scale;
                    string[] lines = placed.Text.Replace("\r", "").Split('\n');
                    for (int i = 0; i < lines.Length; i++)
                    {
                        string ascii = new string(lines[i].Select(c => c >= ' ' && c <= '~' ? c : '?').ToArray());
                        page.AddText(ascii, size, new PdfPoint(placed.Bounds.Left * Scale, top - (i + 1) * size * 1.15), font);
                    }
                }
                return builder.Build();
            }
        }
    }
}
