// Stand-in for DevExpress's report print preview (part of DevExpress.XtraReports.UI), written for CynoTra
// Viewer: a modal window that draws the laid-out report page in a scrollable panel, one report unit a pixel.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Shape;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// The window <see cref="XtraReport.ShowPreviewDialog"/> opens: the report's page (top margin band, detail
    /// band, bottom margin band) drawn in a scrollable panel, one report unit (1/100 inch) a pixel.
    /// </summary>
    public class ReportPreviewForm : Form
    {
        private const int PageGap = 20;

        /// <summary>Creates the preview of <paramref name="report"/>, laid out with its parameters' current values.</summary>
        public ReportPreviewForm(XtraReport report)
        {
            Report = report ?? throw new ArgumentNullException(nameof(report));
            ReportLayout layout = ReportLayout.Build(report);

            Text = "Print Preview";
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            KeyPreview = true;
            Size = new Size((int)Math.Ceiling(layout.Width) + 2 * PageGap + 40, 760);

            Panel scroller = new Panel();
            scroller.Dock = DockStyle.Fill;
            scroller.AutoScroll = true;
            scroller.BackColor = Color.DimGray;
            scroller.AutoScrollMargin = new Size(PageGap, PageGap);

            PageControl page = new PageControl(layout);
            page.Location = new Point(PageGap, PageGap);
            scroller.Controls.Add(page);
            Controls.Add(scroller);
        }

        /// <summary>The report shown.</summary>
        public XtraReport Report { get; }

        /// <summary>Closes the preview on Escape.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// The white page, painting the placed controls of a <see cref="ReportLayout"/>.
        /// </summary>
        private sealed class PageControl : Control
        {
            private readonly ReportLayout _layout;

            internal PageControl(ReportLayout layout)
            {
                _layout = layout;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
                BackColor = Color.White;
                Size = new Size((int)Math.Ceiling(layout.Width), (int)Math.Ceiling(layout.Height));
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Graphics g = e.Graphics;
                g.PageUnit = GraphicsUnit.Pixel;
                foreach (PlacedControl placed in _layout.Controls)
                {
                    if (placed.Control is XRLabel)
                    {
                        DrawLabel(g, placed);
                    }
                    else if (placed.Control is XRPictureBox)
                    {
                        if (placed.Image != null)
                        {
                            g.DrawImage(placed.Image, placed.Bounds);
                        }
                    }
                    else if (placed.Control is XRShape shape)
                    {
                        DrawShape(g, placed, shape);
                    }
                }
            }

            private static void DrawLabel(Graphics g, PlacedControl placed)
            {
                if (string.IsNullOrEmpty(placed.Text))
                {
                    return;
                }
                using (Font font = placed.Control.Font.ToFont())
                using (Font unitFont = new Font(font.FontFamily, font.SizeInPoints * 100f / 72f, font.Style, GraphicsUnit.Pixel))
                using (Brush brush = new SolidBrush(placed.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoClip))
                {
                    format.Alignment = placed.IsTextCentered ? StringAlignment.Center : StringAlignment.Near;
                    format.LineAlignment = placed.IsTextAtBottom ? StringAlignment.Far : StringAlignment.Near;
                    g.DrawString(placed.Text, unitFont, brush, placed.TextBounds, format);
                }
            }

            private static void DrawShape(Graphics g, PlacedControl placed, XRShape shape)
            {
                if (!(shape.Shape is ShapeRectangle))
                {
                    return;
                }
                float width = Math.Max(1f, shape.LineWidth);
                RectangleF box = placed.Bounds;
                using (Pen pen = new Pen(placed.ForeColor, width))
                {
                    g.DrawRectangle(pen, box.X + width / 2f, box.Y + width / 2f, Math.Max(0f, box.Width - width), Math.Max(0f, box.Height - width));
                }
            }
        }
    }
}
