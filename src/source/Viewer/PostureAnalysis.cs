/*
 * Holds landmark points from a frontal and a lateral view and turns them into segment angles and
 * one posture score. Callers fill the exposed arrays element by element and then call
 * ComputeAngles, which sets every derived property from the current points.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PELDEBEX.CynoTra.Viewer
{
    public class PostureAnalysisModel
    {
        #region Propiedade
        /// <summary>
        /// Three pairs of points, one pair each for head, thorax and pelvis, in that order.
        /// </summary>
        public Point[] ApPoints { get; private set; }

        public Point[] ApMarkerPoints { get; private set; }

        public Point[] Lateral { get; private set; }

        public double HeadAPAngle { get; private set; }

        public double ThoraxAPAngle { get; private set; }

        public double PelvisAPAngle { get; private set; }

        public double HeadTransAngle { get; private set; }

        public double ThoraxTransAngle { get; private set; }

        public double PelvisTransAngle { get; private set; }

        public double LateralDeviation { get; private set; }

        public double FrontalDeviation { get; private set; }

        public int PostureScore { get; private set; }
        #endregion

        #region Construtor
        public PostureAnalysisModel()
        {
            ApPoints = new Point[6];
            ApMarkerPoints = new Point[4];
            Lateral = new Point[4];

            HeadAPAngle = 0;
            ThoraxAPAngle = 0;
            PelvisAPAngle = 0;
            HeadTransAngle = 0;
            ThoraxTransAngle = 0;
            PelvisTransAngle = 0;
        }
        #endregion

        #region Métodos

        public void ComputeAngles()
        {
            HeadAPAngle = ComputeAngle(ApPoints[0], ApPoints[1]);
            ThoraxAPAngle = ComputeAngle(ApPoints[2], ApPoints[3]);
            PelvisAPAngle = ComputeAngle(ApPoints[4], ApPoints[5]);
            // Uses horizontal differences between consecutive lateral points, not an arctangent. A
            // difference of 33 gives 10. The int subtraction is done before the double division.
            HeadTransAngle = (Lateral[1].X - Lateral[0].X) / 3.3;
            ThoraxTransAngle = (Lateral[2].X - Lateral[1].X) / 3.3;
            PelvisTransAngle = (Lateral[3].X - Lateral[2].X) / 3.3;
            LateralDeviation = Math.Abs(HeadTransAngle) + Math.Abs(ThoraxTransAngle) + Math.Abs(PelvisTransAngle);
            FrontalDeviation = Math.Abs(HeadAPAngle) + Math.Abs(ThoraxAPAngle) + Math.Abs(PelvisAPAngle);
            // The weighted sum is truncated toward zero by the int cast, so 12.9 becomes 12.
            PostureScore = (int)(LateralDeviation * 0.77 + FrontalDeviation * 0.84);
        }

        /// <summary>
        /// Returns asin(|dy| / distance) in degrees, because 90 / asin(1) equals 180 / pi. For (0,
        /// 10) and (10, 0), the distance is 14.14 and the result is 45, positive since p1.Y is
        /// larger. Equal points give 0 / 0 and a NaN result.
        /// </summary>
        private double ComputeAngle(Point p1, Point p2)
        {
            double a = p1.Y - p2.Y;
            double b = p2.X - p1.X;
            a = Math.Pow(a, 2);
            double b2 = Math.Pow(b, 2);
            double catOposto = Math.Sqrt(a);
            double h = Math.Sqrt((b2 + Math.Pow(p1.Y - p2.Y, 2)));
            double angulo = (90 / Math.Asin(1)) * Math.Asin(catOposto / h);
            if (p1.Y < p2.Y)
                angulo *= (-1);

            return angulo;
        }
        #endregion
    }
}
