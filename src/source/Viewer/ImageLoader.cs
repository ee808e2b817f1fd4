using System.Windows.Forms;
using System.Drawing;

namespace PELDEBEX.CynoTra.Viewer
{
    public static class ImageLoader
    {
        private static Size[][] apOffsets;
        private static Size[][] apxOffsets;
        private static Size[][] lateralOffsets;

        static ImageLoader()
        {
            apOffsets = new Size[5][];
            apxOffsets = new Size[5][];
            lateralOffsets = new Size[5][];

            apOffsets[0] = new Size[] { new Size(5, 1), new Size(5, 1), new Size(-5, 1), new Size(3, 1), new Size(5, 1) };
            apOffsets[1] = new Size[] { new Size(-8, 1), new Size(-7, 1), new Size(-25, 1), new Size(-9, 1), new Size(-7, 1) };
            apOffsets[2] = new Size[] { new Size(-8, 1), new Size(-7, 11), new Size(-20, 1), new Size(-9, 1), new Size(-7, 1) };
            apOffsets[3] = new Size[] { new Size(22, 1), new Size(22, 1), new Size(10, 1), new Size(19, 1), new Size(23, 1) };
            apOffsets[4] = new Size[] { new Size(22, 1), new Size(22, 1), new Size(8, 1), new Size(19, 1), new Size(23, 1) };

            apxOffsets[0] = new Size[] { new Size(9, -10), new Size(8, -8), new Size(6, -10), new Size(10, -8), new Size(-5, -9) };
            apxOffsets[1] = new Size[] { new Size(11, -10), new Size(15, -11), new Size(10, -8), new Size(14, -13), new Size(-3, -10) };
            apxOffsets[2] = new Size[] { new Size(11, -11), new Size(13, -9), new Size(8, -5), new Size(15, -10), new Size(2, -10) };
            apxOffsets[3] = new Size[] { new Size(7, -7), new Size(8, -11), new Size(1, -7), new Size(6, -12), new Size(-5, -10) };
            apxOffsets[4] = new Size[] { new Size(7, -8), new Size(7, -10), new Size(1, -9), new Size(7, -10), new Size(-7, -10) };

            lateralOffsets[0] = new Size[] { new Size(-15, -40), new Size(-12, -40), new Size(-13, -40), new Size(-15, -40), new Size(-15, -40) };
            lateralOffsets[1] = new Size[] { new Size(7, -37), new Size(8, -35), new Size(6, -35), new Size(8, -37), new Size(9, -37) };
            lateralOffsets[2] = new Size[] { new Size(15, -35), new Size(15, -35), new Size(13, -34), new Size(15, -35), new Size(15, -35) };
            lateralOffsets[3] = new Size[] { new Size(-38, -38), new Size(-38, -35), new Size(-38, -38), new Size(-39, -38), new Size(-39, -38) };
            lateralOffsets[4] = new Size[] { new Size(-43, -37), new Size(-42, -37), new Size(-42, -37), new Size(-43, -37), new Size(-43, -37) };
        }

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

        private static Size GetApOffsetIndex(double thoraxAngle, double pelvisAngle)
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

            return apOffsets[thorax][pelvis];
        }

        private static Size GetApxOffsetIndex(double thoraxAngle, double headAngle)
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

            return apxOffsets[thorax][head];
        }

        private static Size GetLateralIndex(double headTilt, double pelvisTilt)
        {
            int head = 0;
            if (pelvisTilt >= -3 && pelvisTilt <= 3)
                head = 0;
            if (pelvisTilt > 3 && pelvisTilt <= 7)
                head = 3;
            if (pelvisTilt > 7)
                head = 4;
            if (pelvisTilt >= -7 && pelvisTilt < -3)
                head = 1;
            if (pelvisTilt < -7)
                head = 2;

            int pelvis = 0;
            if (headTilt >= -3 && headTilt <= 3)
                pelvis = 0;
            if (headTilt > 3 && headTilt <= 7)
                pelvis = 3;
            if (headTilt > 7)
                pelvis = 4;
            if (headTilt >= -7 && headTilt < -3)
                pelvis = 1;
            if (headTilt < -7)
                pelvis = 2;

            return lateralOffsets[pelvis][head];
        }

        public static Image BuildFrontImage(double headAngle, double thoraxAngle, double pelvisAngle)
        {
            Point headPos = new Point(0, 0);
            Point thoraxPos = new Point(-15, 100);
            Point pelvisPos = new Point(-15, 240);

            Image headImage = GetHeadFrontImage(headAngle);
            Image thoraxImage = GetThoraxFrontImage(thoraxAngle);
            Image pelvisImage = GetPelvisFrontImage(pelvisAngle);

            Bitmap bmp = new Bitmap(126, 312);

            headPos = Point.Add(headPos, GetLateralIndex(thoraxAngle, headAngle));

            Graphics graphics = Graphics.FromImage(bmp);
            graphics.Clear(Color.White);
            graphics.DrawImage(headImage, new Rectangle(headPos, new Size(headImage.Width, headImage.Height)));
            graphics.DrawImage(thoraxImage, new Rectangle(thoraxPos, new Size(thoraxImage.Width, thoraxImage.Height)));
            graphics.DrawImage(pelvisImage, new Rectangle(pelvisPos, new Size(pelvisImage.Width, pelvisImage.Height)));
            graphics.Flush();

            return bmp;
        }

        public static Image BuildSideImage(double headAngle, double thoraxAngle, double pelvisAngle)
        {
            Point headPos = new Point(5, 0);
            Point thoraxPos = new Point(-1, 88);
            Point pelvisPos = new Point(0, 207);

            Image headImage = GetHeadSideImage(headAngle);
            Image thoraxImage = GetThoraxSideImage(thoraxAngle);
            Image pelvisImage = GetPelvisSideImage(pelvisAngle);

            Bitmap bmp = new Bitmap(126, 312);

            headPos = Point.Add(headPos, GetApxOffsetIndex(thoraxAngle, headAngle));
            pelvisPos = Point.Add(pelvisPos, GetApOffsetIndex(thoraxAngle, pelvisAngle));

            Graphics graphics = Graphics.FromImage(bmp);
            graphics.Clear(Color.White);
            graphics.DrawImage(headImage, new Rectangle(headPos, new Size(headImage.Width, headImage.Height)));
            graphics.DrawImage(thoraxImage, new Rectangle(thoraxPos, new Size(thoraxImage.Width, thoraxImage.Height)));
            graphics.DrawImage(pelvisImage, new Rectangle(pelvisPos, new Size(pelvisImage.Width, pelvisImage.Height)));
            graphics.Flush();

            return bmp;
        }
    }
}
