/*
 * Picks a picture of each body segment (head, thorax, pelvis) from project resources by sorting
 * its tilt angle into one of five ranges, then stacks the three pictures on a white 126 by 312
 * bitmap to show a front or a side figure. The range index of each segment also selects a pixel
 * offset from one of three 5 by 5 tables, which the static constructor fills before any method
 * runs. The front view moves only the head, using the thorax and head indices. The side view moves
 * both the head and the pelvis relative to a fixed thorax.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PELDEBEX.CynoTra.Viewer
{
    public static class ImageLoader
    {
        /// <summary>
        /// Side-view pelvis shift, indexed [thorax range][pelvis range], with each index from 0 to
        /// 4 as worked out in GetThoraxPelvisOffset.
        /// </summary>
        private static Size[][] thoraxPelvisOffsets;
        /// <summary>
        /// Side-view head shift, indexed [thorax range][head range], using the same side ranges.
        /// </summary>
        private static Size[][] thoraxHeadOffsets;
        /// <summary>
        /// Front-view head shift, indexed [thorax range][head range], using the narrower front
        /// ranges of GetThoraxHeadFrontOffset.
        /// </summary>
        private static Size[][] thoraxHeadFrontOffsets;

        /// <summary>
        /// Each table gets five rows of five entries, so every index pair the offset methods can
        /// produce (0 to 4 each) is filled.
        /// </summary>
        static ImageLoader()
        {
            thoraxPelvisOffsets = new Size[5][];
            thoraxHeadOffsets = new Size[5][];
            thoraxHeadFrontOffsets = new Size[5][];

            thoraxPelvisOffsets[0] = new Size[] { new Size(5, 1), new Size(5, 1), new Size(-5, 1), new Size(3, 1), new Size(5, 1) };
            thoraxPelvisOffsets[1] = new Size[] { new Size(-8, 1), new Size(-7, 1), new Size(-25, 1), new Size(-9, 1), new Size(-7, 1) };
            thoraxPelvisOffsets[2] = new Size[] { new Size(-8, 1), new Size(-7, 11), new Size(-20, 1), new Size(-9, 1), new Size(-7, 1) };
            thoraxPelvisOffsets[3] = new Size[] { new Size(22, 1), new Size(22, 1), new Size(10, 1), new Size(19, 1), new Size(23, 1) };
            thoraxPelvisOffsets[4] = new Size[] { new Size(22, 1), new Size(22, 1), new Size(8, 1), new Size(19, 1), new Size(23, 1) };

            thoraxHeadOffsets[0] = new Size[] { new Size(9, -10), new Size(8, -8), new Size(6, -10), new Size(10, -8), new Size(-5, -9) };
            thoraxHeadOffsets[1] = new Size[] { new Size(11, -10), new Size(15, -11), new Size(10, -8), new Size(14, -13), new Size(-3, -10) };
            thoraxHeadOffsets[2] = new Size[] { new Size(11, -11), new Size(13, -9), new Size(8, -5), new Size(15, -10), new Size(2, -10) };
            thoraxHeadOffsets[3] = new Size[] { new Size(7, -7), new Size(8, -11), new Size(1, -7), new Size(6, -12), new Size(-5, -10) };
            thoraxHeadOffsets[4] = new Size[] { new Size(7, -8), new Size(7, -10), new Size(1, -9), new Size(7, -10), new Size(-7, -10) };

            thoraxHeadFrontOffsets[0] = new Size[] { new Size(-15, -40), new Size(-12, -40), new Size(-13, -40), new Size(-15, -40), new Size(-15, -40) };
            thoraxHeadFrontOffsets[1] = new Size[] { new Size(7, -37), new Size(8, -35), new Size(6, -35), new Size(8, -37), new Size(9, -37) };
            thoraxHeadFrontOffsets[2] = new Size[] { new Size(15, -35), new Size(15, -35), new Size(13, -34), new Size(15, -35), new Size(15, -35) };
            thoraxHeadFrontOffsets[3] = new Size[] { new Size(-38, -38), new Size(-38, -35), new Size(-38, -38), new Size(-39, -38), new Size(-39, -38) };
            thoraxHeadFrontOffsets[4] = new Size[] { new Size(-43, -37), new Size(-42, -37), new Size(-42, -37), new Size(-43, -37), new Size(-43, -37) };
        }

        /// <summary>
        /// The front ranges are -3 to 3 inclusive, above 3 up to 7, above 7, -7 up to below -3, and
        /// below -7. For example, 5 falls in the second range and -9 in the last. The thorax and
        /// pelvis versions below use the same ranges.
        /// </summary>
        public static Image GetHeadFrontImage(double angle)
        {
            if (angle >= -3 && angle <= 3)
                return Properties.Resources.Image010101;
            else if (angle > 3)
            {
                if (angle <= 7)
                    return Properties.Resources.Image010104;
                else
                    return Properties.Resources.Image010105;
            }
            else if (angle < -3)
            {
                if (angle >= -7)
                    return Properties.Resources.Image010102;
                else
                    return Properties.Resources.Image010103;
            }

            // Reached only when angle is NaN, since every comparison with NaN is false. The
            // callers then get null.
            return null;
        }

        public static Image GetThoraxFrontImage(double angle)
        {
            if (angle >= -3 && angle <= 3)
                return Properties.Resources.Image010201;
            else if (angle > 3)
            {
                if (angle <= 7)
                    return Properties.Resources.Image010204;
                else
                    return Properties.Resources.Image010205;
            }
            else if (angle < -3)
            {
                if (angle >= -7)
                    return Properties.Resources.Image010202;
                else
                    return Properties.Resources.Image010203;
            }

            return null;
        }

        public static Image GetPelvisFrontImage(double angle)
        {
            if (angle >= -3 && angle <= 3)
                return Properties.Resources.Image010301;
            else if (angle > 3)
            {
                if (angle <= 7)
                    return Properties.Resources.Image010304;
                else
                    return Properties.Resources.Image010305;
            }
            else if (angle < -3)
            {
                if (angle >= -7)
                    return Properties.Resources.Image010302;
                else
                    return Properties.Resources.Image010303;
            }

            return null;
        }
        
        /// <summary>
        /// The side ranges are wider: 5 to 10, above 10, -10 to -5, below -10, and everything
        /// between -5 and 5 (also NaN) goes to the default picture. So 4.9 picks the default, while
        /// the front methods would pick the above-3 picture.
        /// </summary>
        public static Image GetHeadSideImage(double angle)
        {
            if (angle >= 5 && angle <= 10)
                return Properties.Resources.Image020103;
            else if (angle > 10)
                return Properties.Resources.Image020104;
            else if (angle >= -10 && angle <= -5)
                return Properties.Resources.Image020101;
            else if (angle < -10)
                return Properties.Resources.Image020102;
            else
                return Properties.Resources.Image020100;
        }

        public static Image GetThoraxSideImage(double angle)
        {
            if (angle >= 5 && angle <= 10)
                return Properties.Resources.Image020203;
            else if (angle > 10)
                return Properties.Resources.Image020204;
            else if (angle >= -10 && angle <= -5)
                return Properties.Resources.Image020201;
            else if (angle < -10)
                return Properties.Resources.Image020202;
            else
                return Properties.Resources.Image020200;
        }

        public static Image GetPelvisSideImage(double angle)
        {
            if (angle >= 5 && angle <= 10)
                return Properties.Resources.Image020303;
            else if (angle > 10)
                return Properties.Resources.Image020304;
            else if (angle >= -10 && angle <= -5)
                return Properties.Resources.Image020301;
            else if (angle < -10)
                return Properties.Resources.Image020302;
            else
                return Properties.Resources.Image020300;
        }

        /// <summary>
        /// The ifs are independent but their ranges do not overlap, so at most one assigns. The
        /// index is 3 for 5 to 10, 4 above 10, 1 for -10 to -5, 2 below -10, and stays 0 between -5
        /// and 5 or for NaN. These are the same ranges GetThoraxSideImage and GetPelvisSideImage
        /// use.
        /// </summary>
        private static Size GetThoraxPelvisOffset(double thoraxAngle, double pelvisAngle)
        {
            int thorax = 0;
            if (thoraxAngle >= 5 && thoraxAngle <= 10)
                thorax = 3;
            if (thoraxAngle > 10)
                thorax = 4;
            if (thoraxAngle >= -10 && thoraxAngle <= -5)
                thorax = 1;
            if (thoraxAngle < -10)
                thorax = 2;

            int pelvis = 0;
            if (pelvisAngle >= 5 && pelvisAngle <= 10)
                pelvis = 3;
            if (pelvisAngle > 10)
                pelvis = 4;

            if (pelvisAngle >= -10 && pelvisAngle <= -5)
                pelvis = 1;
            if (pelvisAngle < -10)
                pelvis = 2;

            return thoraxPelvisOffsets[thorax][pelvis];
        }

        /// <summary>
        /// Uses the side ranges of GetThoraxPelvisOffset, applied to the thorax and head angles.
        /// </summary>
        private static Size GetThoraxHeadOffset(double thoraxAngle, double headAngle)
        {
            int thorax = 0;
            if (thoraxAngle >= 5 && thoraxAngle <= 10)
                thorax = 3;
            if (thoraxAngle > 10)
                thorax = 4;

            if (thoraxAngle >= -10 && thoraxAngle <= -5)
                thorax = 1;
            if (thoraxAngle < -10)
                thorax = 2;

            int head = 0;
            if (headAngle >= 5 && headAngle <= 10)
                head = 3;
            if (headAngle > 10)
                head = 4;

            if (headAngle >= -10 && headAngle <= -5)
                head = 1;
            if (headAngle < -10)
                head = 2;

            return thoraxHeadOffsets[thorax][head];
        }

        /// <summary>
        /// Uses the front ranges instead: 0 for -3 to 3, 3 for above 3 up to 7, 4 above 7, 1 for -7
        /// up to below -3, 2 below -7. The ranges match GetHeadFrontImage, so the offset fits the
        /// picture chosen for the same angles.
        /// </summary>
        private static Size GetThoraxHeadFrontOffset(double thoraxAngle, double headAngle)
        {
            int head = 0;
            if (headAngle >= -3 && headAngle <= 3)
                head = 0;
            if (headAngle > 3 && headAngle <= 7)
                head = 3;
            if (headAngle > 7)
                head = 4;
            if (headAngle >= -7 && headAngle < -3)
                head = 1;
            if (headAngle < -7)
                head = 2;

            int thorax = 0;
            if (thoraxAngle >= -3 && thoraxAngle <= 3)
                thorax = 0;
            if (thoraxAngle > 3 && thoraxAngle <= 7)
                thorax = 3;
            if (thoraxAngle > 7)
                thorax = 4;
            if (thoraxAngle >= -7 && thoraxAngle < -3)
                thorax = 1;
            if (thoraxAngle < -7)
                thorax = 2;

            return thoraxHeadFrontOffsets[thorax][head];
        }

        /// <summary>
        /// Thorax and pelvis sit at fixed places, and only the head moves. With head 5 and thorax
        /// 0, the indices are [0][3], which shifts the head from (0, 0) to (-15, -40). Anything
        /// drawn outside the 126 by 312 bitmap is clipped.
        /// </summary>
        public static Image BuildFrontImage(double headAngle, double thoraxAngle, double pelvisAngle)
        {
            Point headPos = new Point(0, 0);
            Point thoraxPos = new Point(-15, 100);
            Point pelvisPos = new Point(-15, 240);

            Image headImage = GetHeadFrontImage(headAngle);
            Image thoraxImage = GetThoraxFrontImage(thoraxAngle);
            Image pelvisImage = GetPelvisFrontImage(pelvisAngle);

            Bitmap bmp = new Bitmap(126, 312);

            headPos = Point.Add(headPos, GetThoraxHeadFrontOffset(thoraxAngle, headAngle));

            Graphics graphics = Graphics.FromImage(bmp);
            graphics.Clear(Color.White);
            // Each picture is drawn at its own size. The draw order is head, thorax, pelvis, so
            // later segments cover earlier ones where they overlap.
            graphics.DrawImage(headImage, new Rectangle(headPos, new Size(headImage.Width, headImage.Height)));
            graphics.DrawImage(thoraxImage, new Rectangle(thoraxPos, new Size(thoraxImage.Width, thoraxImage.Height)));
            graphics.DrawImage(pelvisImage, new Rectangle(pelvisPos, new Size(pelvisImage.Width, pelvisImage.Height)));
            graphics.Flush();
            graphics.Dispose();
            // The segment pictures are disposed only after the Graphics has finished with them.
            // The caller owns the returned bitmap.
            headImage.Dispose();
            thoraxImage.Dispose();
            pelvisImage.Dispose();

            return bmp;
        }

        /// <summary>
        /// Both the head and the pelvis move relative to the fixed thorax. For example, with thorax
        /// 12 (index 4) and pelvis -6 (index 1), entry [4][1] is (22, 1), so the pelvis moves from
        /// (0, 207) to (22, 208).
        /// </summary>
        public static Image BuildSideImage(double headAngle, double thoraxAngle, double pelvisAngle)
        {
            Point headPos = new Point(5, 0);
            Point thoraxPos = new Point(-1, 88);
            Point pelvisPos = new Point(0, 207);

            Image headImage = GetHeadSideImage(headAngle);
            Image thoraxImage = GetThoraxSideImage(thoraxAngle);
            Image pelvisImage = GetPelvisSideImage(pelvisAngle);

            Bitmap bmp = new Bitmap(126, 312);

            headPos = Point.Add(headPos, GetThoraxHeadOffset(thoraxAngle, headAngle));
            pelvisPos = Point.Add(pelvisPos, GetThoraxPelvisOffset(thoraxAngle, pelvisAngle));

            Graphics graphics = Graphics.FromImage(bmp);
            graphics.Clear(Color.White);
            graphics.DrawImage(headImage, new Rectangle(headPos, new Size(headImage.Width, headImage.Height)));
            graphics.DrawImage(thoraxImage, new Rectangle(thoraxPos, new Size(thoraxImage.Width, thoraxImage.Height)));
            graphics.DrawImage(pelvisImage, new Rectangle(pelvisPos, new Size(pelvisImage.Width, pelvisImage.Height)));
            graphics.Flush();
            graphics.Dispose();
            headImage.Dispose();
            thoraxImage.Dispose();
            pelvisImage.Dispose();

            return bmp;
        }
    }
}
