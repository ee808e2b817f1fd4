/*
 * Composes a 126×312 white bitmap of a figure from three stacked segment images (head, thorax,
 * pelvis), each picked from five embedded resources by its angle, for a front view and a side
 * view. The front view bins angles at ±3 and ±7, and the side view bins them at ±5 and ±10.
 * Segments are drawn at fixed anchor points, and some are then shifted by offsets looked up in
 * static tables. Each table is indexed by the thorax's bin and the other segment's bin, and the
 * tables are filled once by the static constructor.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace CynoTra.Viewer
{
    /// <summary>
    /// Holds no instance state; the three offset tables are its only shared data and are written
    /// only in the static constructor.
    /// </summary>
    public static class ImageLoader
    {
        /// <summary>
        /// Side-view pelvis shifts: row is the thorax bin, column the pelvis bin, both using side
        /// ranges: 0 for (-5,5), 1 for [-10,-5], 2 below -10, 3 for [5,10], 4 above 10.
        /// </summary>
        private static Size[][] _ThoraxPelvisOffsets = new Size[5][];

        /// <summary>
        /// Side-view head shifts: row is the thorax bin, column the head bin, using the same side
        /// ranges as the pelvis table.
        /// </summary>
        private static Size[][] _ThoraxHeadOffsets = new Size[5][];

        /// <summary>
        /// Front-view head shifts: row is the thorax bin, column the head bin, using front ranges:
        /// 0 for [-3,3], 1 for [-7,-3), 2 below -7, 3 for (3,7], 4 above 7.
        /// </summary>
        private static Size[][] _ThoraxHeadFrontOffsets = new Size[5][];

        /// <summary>
        /// Fills all five rows of each table with five entries, so any pair of bins 0–4 indexes a
        /// value.
        /// </summary>
        static ImageLoader()
        {
            _ThoraxPelvisOffsets[0] = new Size[5] {
                new Size( 5 ,1 ), new Size( 5 ,1 ), new Size( -5 ,1 ), new Size( 3 ,1 ), new Size( 5 ,1 )
            };

            _ThoraxPelvisOffsets[1] = new Size[5] {
                new Size( -8 ,1 ), new Size( -7 ,1 ), new Size( -25 ,1 ), new Size( -9 ,1 ), new Size( -7 ,1 )
            };

            _ThoraxPelvisOffsets[2] = new Size[5] {
                new Size( -8 ,1 ), new Size( -7 ,11 ), new Size( -20 ,1 ), new Size( -9 ,1 ), new Size( -7 ,1 )
            };

            _ThoraxPelvisOffsets[3] = new Size[5] {
                new Size( 22 ,1 ), new Size( 22 ,1 ), new Size( 10 ,1 ), new Size( 19 ,1 ), new Size( 23 ,1 )
            };
            
            _ThoraxPelvisOffsets[4] = new Size[5] {
                new Size( 22 ,1 ), new Size( 22 ,1 ), new Size( 8 ,1 ), new Size( 19 ,1 ), new Size( 23 ,1 )
            };

            _ThoraxHeadOffsets[0] = new Size[5] {
                new Size( 9 ,-10 ), new Size( 8 ,-8 ), new Size( 6 ,-10 ), new Size( 10 ,-8 ), new Size( -5 ,-9 )
            };

            _ThoraxHeadOffsets[1] = new Size[5] {
                new Size( 11 ,-10 ), new Size( 15 ,-11 ), new Size( 10 ,-8 ), new Size( 14 ,-13 ), new Size( -3 ,-10 )
            };

            _ThoraxHeadOffsets[2] = new Size[5] {
                new Size( 11 ,-11 ), new Size( 13 ,-9 ), new Size( 8 ,-5 ), new Size( 15 ,-10 ), new Size( 2 ,-10 )
            };

            _ThoraxHeadOffsets[3] = new Size[5] {
                new Size( 7 ,-7 ), new Size( 8 ,-11 ), new Size( 1 ,-7 ), new Size( 6 ,-12 ), new Size( -5 ,-10 )
            };

            _ThoraxHeadOffsets[4] = new Size[5] {
                new Size( 7 ,-8 ), new Size( 7 ,-10 ), new Size( 1 ,-9 ), new Size( 7 ,-10 ), new Size( -7 ,-10 )
            };

            _ThoraxHeadFrontOffsets[0] = new Size[5] {
                new Size( -15, -40 ), new Size( -12,-40 ), new Size( -13 ,-40 ), new Size( -15 ,-40 ), new Size( -15 ,-40 )
            };

            _ThoraxHeadFrontOffsets[1] = new Size[5] {
                new Size( 7 ,-37 ), new Size( 8 , -35 ), new Size( 6 ,-35 ), new Size( 8 ,-37 ), new Size( 9 ,-37 )
            };

            _ThoraxHeadFrontOffsets[2] = new Size[5] {
                new Size( 15 ,-35 ), new Size( 15 ,-35 ), new Size(13 ,-34 ), new Size( 15 ,-35 ), new Size( 15 ,-35 )
            };

            _ThoraxHeadFrontOffsets[3] = new Size[5] {
                new Size( -38 ,-38 ), new Size( -38 ,-35 ), new Size( -38 ,-38 ), new Size( -39 ,-38 ), new Size( -39 ,-38 )
            };

            _ThoraxHeadFrontOffsets[4] = new Size[5] {
                new Size( -43 ,-37 ), new Size( -42 ,-37 ), new Size( -42 ,-37 ), new Size( -43 ,-37 ), new Size( -43 ,-37 )
            };
        }

        /// <summary>
        /// Uses front ranges: [-3,3] is neutral, then two steps each way split at ±7; e.g. 7 gives
        /// _010104 and 7.5 gives _010105. Null is returned only when no comparison holds, as with
        /// NaN, and BuildFrontImage would then throw reading its Width.
        /// </summary>
        public static Image GetHeadFrontImage(double angle)
        {
            if (angle >= -3 && angle <= 3) return Properties.Resources._010101;
            if (angle > 3)
            {
                if (angle <= 7) return Properties.Resources._010104;
                return Properties.Resources._010105;
            }
            if (angle < -3)
            {
                if (angle >= -7) return Properties.Resources._010102;
                return Properties.Resources._010103;
            }
            return null;
        }

        /// <summary>
        /// Same thresholds and null case as GetHeadFrontImage, over the thorax resources.
        /// </summary>
        public static Image GetThoraxFrontImage(double angle)
        {
            if (angle >= -3 && angle <= 3) return Properties.Resources._010201;
            if (angle > 3)
            {
                if (angle <= 7) return Properties.Resources._010204;
                return Properties.Resources._010205;
            }
            if (angle < -3)
            {
                if (angle >= -7) return Properties.Resources._010202;
                return Properties.Resources._010203;
            }
            return null;
        }

        /// <summary>
        /// Same thresholds and null case as GetHeadFrontImage, over the pelvis resources.
        /// </summary>
        public static Image GetPelvisFrontImage(double angle)
        {
            if (angle >= -3 && angle <= 3) return Properties.Resources._010301;
            if (angle > 3)
            {
                if (angle <= 7) return Properties.Resources._010304;
                return Properties.Resources._010305;
            }
            if (angle < -3)
            {
                if (angle >= -7) return Properties.Resources._010302;
                return Properties.Resources._010303;
            }
            return null;
        }

        /// <summary>
        /// Uses side ranges; any angle not in a signed range, including NaN, falls through to the
        /// neutral image, so this never returns null. E.g. 4.9 gives _020100, 5 gives _020103, 10.1
        /// gives _020104.
        /// </summary>
        public static Image GetHeadSideImage(double angle)
        {
            if (angle >= 5 && angle <= 10) return Properties.Resources._020103;
            if (angle > 10) return Properties.Resources._020104;
            if (angle >= -10 && angle <= -5) return Properties.Resources._020101;
            if (angle < -10) return Properties.Resources._020102;
            return Properties.Resources._020100;
        }

        /// <summary>
        /// Same side thresholds as GetHeadSideImage, over the thorax resources.
        /// </summary>
        public static Image GetThoraxSideImage(double angle)
        {
            if (angle >= 5 && angle <= 10) return Properties.Resources._020203;
            if (angle > 10) return Properties.Resources._020204;
            if (angle >= -10 && angle <= -5) return Properties.Resources._020201;
            if (angle < -10) return Properties.Resources._020202;
            return Properties.Resources._020200;
        }

        /// <summary>
        /// Same side thresholds as GetHeadSideImage, over the pelvis resources.
        /// </summary>
        public static Image GetPelvisSideImage(double angle)
        {
            if (angle >= 5 && angle <= 10) return Properties.Resources._020303;
            if (angle > 10) return Properties.Resources._020304;
            if (angle >= -10 && angle <= -5) return Properties.Resources._020301;
            if (angle < -10) return Properties.Resources._020302;
            return Properties.Resources._020300;
        }

        /// <summary>
        /// Bins both angles with the side ranges; the four tests are mutually exclusive, so their
        /// order does not matter, and an unmatched angle keeps bin 0. E.g. thorax 12 (bin 4) and
        /// pelvis -6 (bin 1) give (22,1).
        /// </summary>
        private static Size GetThoraxPelvisOffset(double thoraxAngle, double pelvisAngle)
        {
            int thoraxInd = 0;
            if (thoraxAngle >= 5 && thoraxAngle <= 10) thoraxInd = 3;
            if (thoraxAngle > 10) thoraxInd = 4;
            if (thoraxAngle >= -10 && thoraxAngle <= -5) thoraxInd = 1;
            if (thoraxAngle < -10) thoraxInd = 2;
            int pelvisInd = 0;
            if (pelvisAngle >= 5 && pelvisAngle <= 10) pelvisInd = 3;
            if (pelvisAngle > 10) pelvisInd = 4;
            if (pelvisAngle >= -10 && pelvisAngle <= -5) pelvisInd = 1;
            if (pelvisAngle < -10) pelvisInd = 2;
            return _ThoraxPelvisOffsets[thoraxInd][pelvisInd];
        }

        /// <summary>
        /// Same side binning as GetThoraxPelvisOffset, read from the head table; e.g. thorax 0 (bin
        /// 0) and head 7 (bin 3) give (10,-8).
        /// </summary>
        private static Size GetThoraxHeadOffset(double thoraxAngle, double headAngle)
        {
            int thoraxInd = 0;
            if (thoraxAngle >= 5 && thoraxAngle <= 10) thoraxInd = 3;
            if (thoraxAngle > 10) thoraxInd = 4;
            if (thoraxAngle >= -10 && thoraxAngle <= -5) thoraxInd = 1;
            if (thoraxAngle < -10) thoraxInd = 2;
            int headInd = 0;
            if (headAngle >= 5 && headAngle <= 10) headInd = 3;
            if (headAngle > 10) headInd = 4;
            if (headAngle >= -10 && headAngle <= -5) headInd = 1;
            if (headAngle < -10) headInd = 2;
            return _ThoraxHeadOffsets[thoraxInd][headInd];
        }

        /// <summary>
        /// Front ranges here match GetHeadFrontImage, so the offset belongs to the head image
        /// actually drawn. E.g. thorax -8 (bin 2) and head 0 (bin 0) give (15,-35).
        /// </summary>
        private static Size GetThoraxHeadFrontOffset(double thoraxAngle, double headAngle)
        {
            int thoraxInd = 0;
            if (thoraxAngle >= -3 && thoraxAngle <= 3) thoraxInd = 0;
            if (thoraxAngle > 3 && thoraxAngle <= 7) thoraxInd = 3;
            if (thoraxAngle > 7) thoraxInd = 4;
            if (thoraxAngle >= -7 && thoraxAngle < -3) thoraxInd = 1;
            if (thoraxAngle < -7) thoraxInd = 2;
            int headInd = 0;
            if (headAngle >= -3 && headAngle <= 3) headInd = 0;
            if (headAngle > 3 && headAngle <= 7) headInd = 3;
            if (headAngle > 7) headInd = 4;
            if (headAngle >= -7 && headAngle < -3) headInd = 1;
            if (headAngle < -7) headInd = 2;
            return _ThoraxHeadFrontOffsets[thoraxInd][headInd];
        }

        /// <summary>
        /// Thorax and pelvis stay at fixed anchors; only the head moves, by an offset keyed on the
        /// thorax and head bins.
        /// </summary>
        public static Image BuildFrontImage(double headAngle, double thoraxAngle, double pelvisAngle)
        {
            Point headLoc = new Point(0, 0);
            Point thoraxLoc = new Point(-15, 100);
            Point pelvisLoc = new Point(-15, 240);

            Image headImg = GetHeadFrontImage(headAngle);
            Image thoraxImg = GetThoraxFrontImage(thoraxAngle);
            Image pelvisImg = GetPelvisFrontImage(pelvisAngle);

            Bitmap newImage = new Bitmap(126, 312);
            // Point.Add adds the Size's Width to X and Height to Y; e.g. head 5, thorax 0 gives
            // (0,0)+(-15,-40) = (-15,-40).
            headLoc = Point.Add(headLoc, GetThoraxHeadFrontOffset(thoraxAngle, headAngle));
            Graphics g = Graphics.FromImage(newImage);
            // A new Bitmap starts fully transparent, so the background is painted white first.
            g.Clear(Color.White);
            // Segments are drawn head, thorax, pelvis, so later ones cover earlier ones where they
            // overlap; parts outside the canvas, such as a negative Y, are clipped.
            g.DrawImage(headImg, new Rectangle(headLoc, new Size(headImg.Width, headImg.Height)));
            g.DrawImage(thoraxImg, new Rectangle(thoraxLoc, new Size(thoraxImg.Width, thoraxImg.Height)));
            g.DrawImage(pelvisImg, new Rectangle(pelvisLoc, new Size(pelvisImg.Width, pelvisImg.Height)));
            g.Flush();
            g.Dispose();
            // The segment images are disposed once drawn; the returned bitmap belongs to the
            // caller to dispose.
            headImg.Dispose();
            thoraxImg.Dispose();
            pelvisImg.Dispose();
            return newImage;
        }

        /// <summary>
        /// Unlike the front view, both head and pelvis are shifted relative to the fixed thorax,
        /// using side-range bins.
        /// </summary>
        public static Image BuildSideImage(double headAngle, double thoraxAngle, double pelvisAngle)
        {
            Point headLoc = new Point(5, 0);
            Point thoraxLoc = new Point(-1, 88);
            Point pelvisLoc = new Point(0, 207);

            Image headImg = GetHeadSideImage(headAngle);
            Image thoraxImg = GetThoraxSideImage(thoraxAngle);
            Image pelvisImg = GetPelvisSideImage(pelvisAngle);

            Bitmap newImage = new Bitmap(126, 312);
            // E.g. head 12, thorax -6, pelvis 0: head (5,0)+[1][4] (-3,-10) = (2,-10); pelvis
            // (0,207)+[1][0] (-8,1) = (-8,208).
            headLoc = Point.Add(headLoc, GetThoraxHeadOffset(thoraxAngle, headAngle));
            pelvisLoc = Point.Add(pelvisLoc, GetThoraxPelvisOffset(thoraxAngle, pelvisAngle));
            Graphics g = Graphics.FromImage(newImage);
            g.Clear(Color.White);
            g.DrawImage(headImg, new Rectangle(headLoc, new Size(headImg.Width, headImg.Height)));
            g.DrawImage(thoraxImg, new Rectangle(thoraxLoc, new Size(thoraxImg.Width, thoraxImg.Height)));
            g.DrawImage(pelvisImg, new Rectangle(pelvisLoc, new Size(pelvisImg.Width, pelvisImg.Height)));
            g.Flush();
            g.Dispose();
            // Same disposal and ownership as BuildFrontImage: segments are freed here, and the
            // caller owns the result.
            headImg.Dispose();
            thoraxImg.Dispose();
            pelvisImg.Dispose();
            return newImage;
        }
    }
}
