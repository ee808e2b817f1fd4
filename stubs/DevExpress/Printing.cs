// Stand-in for DevExpress.XtraPrinting and DevExpress.XtraPrinting.Shape (DevExpress's printing types),
// written for CynoTra Viewer: the plain values the report designer code sets, and the PDF export options.
namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Inner spacing of a report control, in 1/<c>dpi</c> inch.
    /// </summary>
    public struct PaddingInfo
    {
        /// <summary>Creates a padding; note the order: left, right, top, bottom, then the unit (dots per inch).</summary>
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        internal int Left { get; }

        internal int Right { get; }

        internal int Top { get; }

        internal int Bottom { get; }

        internal float Dpi { get; }

        /// <summary>Converts <paramref name="value"/> from 1/<see cref="Dpi"/> inch to report units (1/100 inch).</summary>
        internal float ToReportUnits(int value)
        {
            return Dpi > 0f ? value * 100f / Dpi : value;
        }
    }

    /// <summary>
    /// Where a report control puts its text inside its box.
    /// </summary>
    public enum TextAlignment
    {
        /// <summary>At the top, to the left.</summary>
        TopLeft,

        /// <summary>At the top, centred.</summary>
        TopCenter,

        /// <summary>At the bottom, to the left.</summary>
        BottomLeft,

        /// <summary>At the bottom, centred.</summary>
        BottomCenter
    }

    /// <summary>
    /// How a report picture fits its image into its box.
    /// </summary>
    public enum ImageSizeMode
    {
        /// <summary>Stretched to fill the box.</summary>
        StretchImage
    }

    /// <summary>
    /// Options of a PDF export; the stand-in has none, and null is accepted where it is asked for.
    /// </summary>
    public class PdfExportOptions
    {
    }
}

namespace DevExpress.XtraPrinting.Shape
{
    /// <summary>
    /// Base of the shapes a report shape control can draw.
    /// </summary>
    public abstract class ShapeBase
    {
    }

    /// <summary>
    /// A rectangle filling the shape control's box.
    /// </summary>
    public class ShapeRectangle : ShapeBase
    {
    }
}
