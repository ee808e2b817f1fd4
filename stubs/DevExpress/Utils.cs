// Stand-in for DevExpress.Utils (DevExpress's shared helper types), written for CynoTra Viewer:
// only the PointFloat and DefaultBoolean that the report designer code uses.
namespace DevExpress.Utils
{
    /// <summary>
    /// A point with float coordinates, in report units (1/100 inch) when used by a report control.
    /// </summary>
    public struct PointFloat
    {
        /// <summary>Creates a point at <paramref name="x"/>, <paramref name="y"/>.</summary>
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        /// <summary>Horizontal coordinate.</summary>
        internal float X { get; }

        /// <summary>Vertical coordinate.</summary>
        internal float Y { get; }
    }

    /// <summary>
    /// A three-state boolean: <see cref="Default"/> means "not set, keep what is there".
    /// </summary>
    public enum DefaultBoolean
    {
        /// <summary>Yes.</summary>
        True,

        /// <summary>No.</summary>
        False,

        /// <summary>Not set.</summary>
        Default
    }
}
