/*
 * Draws point markers and connecting lines straight into the bitmap shown by a PictureBox, then
 * refreshes the control so the change appears. Each public method opens a Graphics on
 * pictureBox.Image, paints through the private helpers, flushes, disposes it and refreshes.
 * DrawSmallLine also halves the points and shifts them by the panel's scroll position.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PELDEBEX.CynoTra.Viewer
{
    public static class GraphicsUtil
    {
        public static void DrawPoint(PictureBox pictureBox, Color color, Point p)
        {
            // pictureBox.Image must hold an image to draw into, and nothing changes on screen
            // until Refresh repaints the control from it.
            Graphics graphics = Graphics.FromImage(pictureBox.Image);

            PaintPoint(graphics, color, p);

            graphics.Flush();
            graphics.Dispose();
            pictureBox.Refresh();
        }

        /// <summary>
        /// p is the top-left corner of the circle's bounding box, not its centre, and the white
        /// fill hides whatever lies under the marker.
        /// </summary>
        private static void PaintPoint(Graphics graphics, Color color, Point p)
        {
            graphics.FillEllipse(Brushes.White, p.X, p.Y, 7, 7);
            using (Pen pen = new Pen(color, 2f))
                graphics.DrawEllipse(pen, p.X, p.Y, 7, 7);
        }

        public static void DrawSmallPoint(PictureBox pictureBox, Color color, Point p)
        {
            Graphics graphics = Graphics.FromImage(pictureBox.Image);

            PaintSmallPoint(graphics, color, p);

            graphics.Flush();
            graphics.Dispose();
            pictureBox.Refresh();
        }

        private static void PaintSmallPoint(Graphics graphics, Color color, Point p)
        {
            graphics.FillEllipse(Brushes.White, p.X, p.Y, 4, 4);
            using (Pen pen = new Pen(color, 1f))
                graphics.DrawEllipse(pen, p.X, p.Y, 4, 4);
        }

        public static void DrawLine(PictureBox pictureBox, Color color, Point p1, Point p2)
        {
            // Adding 3 to both ends moves the line close to the centres of the 7-pixel markers,
            // whose boxes start at p1 and p2.
            Point aux1 = new Point(p1.X + 3, p1.Y + 3);
            Point aux2 = new Point(p2.X + 3, p2.Y + 3);

            Graphics graphics = Graphics.FromImage(pictureBox.Image);

            using (Pen pen = new Pen(color, 2f))
                graphics.DrawLine(pen, aux1, aux2);
            // The markers are painted after the line so their white fill covers the line ends.
            PaintPoint(graphics, color, p1);
            PaintPoint(graphics, color, p2);

            graphics.Flush();
            graphics.Dispose();
            pictureBox.Refresh();
        }

        public static void DrawSmallLine(PictureBox pictureBox, Color color, Point p1, Point p2, Panel panel)
        {
            // Coordinates are halved with integer division and moved by 1, so (100, 60) becomes
            // (51, 31).
            Point aux1 = new Point((p1.X) / 2 + 1, (p1.Y) / 2 + 1);
            Point aux2 = new Point((p2.X) / 2 + 1, (p2.Y) / 2 + 1);

            int hScrollX = 0;
            int hScrollY = 0;
            int vScrollX = 0;
            int vScrollY = 0;
            if (panel.HorizontalScroll.Visible)
            {
                hScrollX = panel.HorizontalScroll.Value / 2;
                hScrollY = panel.HorizontalScroll.Value / 2;
            }

            if (panel.VerticalScroll.Visible)
            {
                vScrollX = panel.VerticalScroll.Value / 2;
                vScrollY = panel.VerticalScroll.Value / 2;
            }

            // This Graphics on the parent control is used only to read the screen DPI and is
            // disposed before drawing into the image.
            Graphics graph = pictureBox.Parent.CreateGraphics();
            if (graph.DpiX != 96)
            {
                // Only the horizontal offset gets 2 added before scaling. With a scroll value of
                // 40 at 120 DPI, (20 + 2) * 120 / 96 = 27.5 is cut to 27, so an X of 51 becomes
                // 24.
                hScrollX = (int)((hScrollX + 2) * graph.DpiX / 96);
                hScrollY = (int)((hScrollY + 2) * graph.DpiX / 96);
            }
            if (graph.DpiY != 96)
            {
                vScrollX = (int)((vScrollX) * graph.DpiY / 96);
                vScrollY = (int)((vScrollY) * graph.DpiY / 96);
            }

            aux1.X -= hScrollX;
            aux2.X -= hScrollY;

            aux1.Y -= vScrollX;
            aux2.Y -= vScrollY;

            graph.Dispose();
            graph = Graphics.FromImage(pictureBox.Image);

            using (Pen pen = new Pen(color, 1f))
                graph.DrawLine(pen, aux1, aux2);
            PaintSmallPoint(graph, color, aux1);
            PaintSmallPoint(graph, color, aux2);

            graph.Flush();
            graph.Dispose();
            pictureBox.Refresh();
        }
    }
}
