// Stand-in for DevExpress's report print preview: a modal window drawing the laid-out page (ReportLayout) in a
// scrollable panel, one pixel per 1/100 inch.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class ReportPreviewForm : Form
    {
        public ReportPreviewForm(XtraReport report)
        {
            Report = report;
            ReportLayout layout = new ReportLayout(report);
            Text = "Print Preview";
            Size = new Size((int)ReportLayout.Width + 80, 760);
            // This stub has a single fixed Letter-size panel, drawn at full size, with no toolbar,
            // zoom or print button, unlike DevExpress's preview.
            Panel page = new Panel { BackColor = Color.White, Location = new Point(20, 20), Size = new Size((int)ReportLayout.Width, (int)ReportLayout.Height) };
            page.Paint += (sender, e) => Draw(e.Graphics, layout);
            Panel scroller = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
            scroller.Controls.Add(page);
            Controls.Add(scroller);
        }

        public XtraReport Report { get; }

        private static void Draw(Graphics graphics, ReportLayout layout)
        {
            foreach (PlacedControl placed in layout.Controls)
            {
                XRControl control = placed.Control;
                if (placed.Text != null)
                {
                    // Font sizes are in points (1/72 inch); a pixel here is 1/100 inch.
                    using (Font font = new Font(control.Font.Name, control.Font.Size * 100f / 72f, (FontStyle)control.Font.Style, GraphicsUnit.Pixel))
                    using (Brush brush = new SolidBrush(control.ForeColor))
                    using (StringFormat format = new StringFormat())
                    {
                        bool centered = control.TextAlignment == TextAlignment.TopCenter || control.TextAlignment == TextAlignment.BottomCenter;
                        bool bottom = control.TextAlignment == TextAlignment.BottomLeft || control.TextAlignment == TextAlignment.BottomCenter;
                        format.Alignment = centered ? StringAlignment.Center : StringAlignment.Near;
                        format.LineAlignment = bottom ? StringAlignment.Far : StringAlignment.Near;
                        // The text fills the control's whole box, with its Padding ignored,
                        // whereas DevExpress insets it by the padding.
                        graphics.DrawString(placed.Text, font, brush, placed.Bounds, format);
                    }
                }
                else if (placed.Image != null)
                {
                    graphics.DrawImage(placed.Image, placed.Bounds);
                }
                else if (control is XRShape shape)
                {
                    using (Pen pen = new Pen(control.ForeColor, shape.LineWidth))
                    {
                        graphics.DrawRectangle(pen, placed.Bounds.X, placed.Bounds.Y, placed.Bounds.Width, placed.Bounds.Height);
                    }
                }
            }
        }
    }
}
