// Stand-in for DevExpress.Drawing (DevExpress's device-independent font and margin types), written for
// CynoTra Viewer: DXFont and its enums, and DXMargins, as far as the report designer code uses them.
using System;
using System.Drawing;

namespace DevExpress.Drawing
{
    /// <summary>
    /// Font style flags; the values match <see cref="FontStyle"/>.
    /// </summary>
    [Flags]
    public enum DXFontStyle
    {
        /// <summary>Normal text.</summary>
        Regular = 0,

        /// <summary>Bold text.</summary>
        Bold = 1,

        /// <summary>Italic text.</summary>
        Italic = 2,

        /// <summary>Underlined text.</summary>
        Underline = 4
    }

    /// <summary>
    /// Unit of a font size; the value matches <see cref="GraphicsUnit"/>.
    /// </summary>
    public enum DXGraphicsUnit
    {
        /// <summary>Points (1/72 inch).</summary>
        Point = 3
    }

    /// <summary>
    /// A named extra font setting, such as "GdiCharSet".
    /// </summary>
    public class DXFontAdditionalProperty
    {
        /// <summary>Creates the setting <paramref name="name"/> with <paramref name="value"/>.</summary>
        public DXFontAdditionalProperty(string name, object value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>Name of the setting.</summary>
        internal string Name { get; }

        /// <summary>Value of the setting.</summary>
        internal object Value { get; }
    }

    /// <summary>
    /// A font description; <see cref="ToFont"/> gives the <see cref="System.Drawing.Font"/> to draw with.
    /// </summary>
    public class DXFont
    {
        /// <summary>Creates a font description.</summary>
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, DXFontAdditionalProperty[] additionalProperties)
        {
            Name = name;
            Size = size;
            Style = style;
            Unit = unit;
            AdditionalProperties = additionalProperties ?? new DXFontAdditionalProperty[0];
        }

        /// <summary>Font family name.</summary>
        internal string Name { get; }

        /// <summary>Font size, in <see cref="Unit"/>.</summary>
        internal float Size { get; }

        /// <summary>Font style.</summary>
        internal DXFontStyle Style { get; }

        /// <summary>Unit of <see cref="Size"/>.</summary>
        internal DXGraphicsUnit Unit { get; }

        /// <summary>Extra settings, such as "GdiCharSet".</summary>
        internal DXFontAdditionalProperty[] AdditionalProperties { get; }

        /// <summary>The size in points (1/72 inch).</summary>
        internal float SizeInPoints
        {
            get { return Size; }
        }

        /// <summary>
        /// Creates the System.Drawing font this description stands for (the caller disposes it).
        /// </summary>
        public Font ToFont()
        {
            byte gdiCharSet = 1;
            foreach (DXFontAdditionalProperty property in AdditionalProperties)
            {
                if (property != null && property.Name == "GdiCharSet" && property.Value != null)
                {
                    gdiCharSet = Convert.ToByte(property.Value);
                }
            }
            return new Font(Name, Size, (FontStyle)Style, (GraphicsUnit)Unit, gdiCharSet);
        }
    }

    /// <summary>
    /// Page margins of a report, in report units (1/100 inch).
    /// </summary>
    public class DXMargins
    {
        /// <summary>Creates margins; note the order: left, right, top, bottom.</summary>
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        /// <summary>Left margin.</summary>
        internal float Left { get; }

        /// <summary>Right margin.</summary>
        internal float Right { get; }

        /// <summary>Top margin.</summary>
        internal float Top { get; }

        /// <summary>Bottom margin.</summary>
        internal float Bottom { get; }
    }
}
