// Stand-in for DevExpress.Utils (DevExpress's shared helper types): PointFloat and DefaultBoolean.
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        internal float X { get; }

        internal float Y { get; }
    }

    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
