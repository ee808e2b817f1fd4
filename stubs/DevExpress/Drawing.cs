// Stand-in for DevExpress.Drawing (DevExpress's device-independent font and margin types), as the report designer code uses them.
using System;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4
    }

    public enum DXGraphicsUnit
    {
        Point = 3
    }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value)
        {
        }
    }

    /// <summary>A font; the stand-in's reports take every size in points.</summary>
    public class DXFont
    {
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, DXFontAdditionalProperty[] additionalProperties)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        internal string Name { get; }

        internal float Size { get; }

        internal DXFontStyle Style { get; }
    }

    /// <summary>Page margins in 1/100 inch; the stand-in's reports use the left one.</summary>
    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
        }

        internal float Left { get; }
    }
}
