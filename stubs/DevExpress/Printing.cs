// Stand-in for DevExpress.XtraPrinting and DevExpress.XtraPrinting.Shape (DevExpress's printing types): the values
// the report designer code sets; the stand-in's reports ignore paddings, size every picture to its box and draw every
// shape as a rectangle.
namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
        }
    }

    public enum TextAlignment
    {
        TopLeft,
        TopCenter,
        BottomLeft,
        BottomCenter
    }

    public enum ImageSizeMode
    {
        StretchImage
    }

    public class PdfExportOptions
    {
    }
}

namespace DevExpress.XtraPrinting.Shape
{
    public abstract class ShapeBase
    {
    }

    public class ShapeRectangle : ShapeBase
    {
    }
}
