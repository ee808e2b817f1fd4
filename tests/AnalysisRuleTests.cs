/*
 * Checks PostureAnalysisModel's angle arithmetic and ImageLoader's picture choice and layout
 * directly, with no window open. Pictures are told apart by the ARGB value of one pixel, (1,1)
 * unless another point is given, so two band pictures count as the same only when that pixel
 * matches. The Build tests find a body part by sampling points that must show either that part's
 * colour or the white background.
 */
using System;
using System.Drawing;
using System.Linq;
using Xunit;

namespace PELDEBEX.CynoTra.Viewer.Tests
{
    /// <summary>
    /// PostureAnalysisModel's angles and ImageLoader's picture bands and offsets
    /// </summary>
    public class AnalysisRuleTests
    {
        private static int Colour(Image image, int x = 1, int y = 1) => ((Bitmap)image).GetPixel(x, y).ToArgb();

        [Fact]
        public void ComputeAngles_GivesSignedTiltsLateralShiftsBothDeviationsAndTheScore()
        {
            PostureAnalysisModel model = new PostureAnalysisModel();
            // (0,0)-(10,10) runs down to the right and must give -45, (0,10)-(10,0) runs up and
            // gives +45, and the level (0,5)-(20,5) gives 0, so the sign follows the slope.
            model.ApPoints[0] = new Point(0, 0);
            model.ApPoints[1] = new Point(10, 10);
            model.ApPoints[2] = new Point(0, 10);
            model.ApPoints[3] = new Point(10, 0);
            model.ApPoints[4] = new Point(0, 5);
            model.ApPoints[5] = new Point(20, 5);
            // The side points step 100 down each time, swinging 33 right, back to 0, then 33 left.
            model.Lateral[0] = new Point(0, 0);
            model.Lateral[1] = new Point(33, 100);
            model.Lateral[2] = new Point(0, 200);
            model.Lateral[3] = new Point(-33, 300);

            model.ComputeAngles();

            Assert.Equal(-45, model.HeadAPAngle, 6);
            Assert.Equal(45, model.ThoraxAPAngle, 6);
            Assert.Equal(0, model.PelvisAPAngle, 6);
            Assert.Equal(10, model.HeadTransAngle, 6);
            Assert.Equal(-10, model.ThoraxTransAngle, 6);
            Assert.Equal(-10, model.PelvisTransAngle, 6);
            Assert.Equal(30, model.LateralDeviation, 6);
            Assert.Equal(90, model.FrontalDeviation, 6);
            Assert.Equal(98, model.PostureScore);
        }

        /// <summary>
        /// Up to lastUpright gives the upright picture, firstMiddle to lastMiddle the middle one,
        /// and from firstOuter on the outer one. The angles 0, ±lastMiddle and ±20 must give five
        /// different pictures, so the two sides never share one.
        /// </summary>
        private static void AssertBandEdges(Func<double, Image>[] pictures, double lastUpright, double firstMiddle, double lastMiddle, double firstOuter)
        {
            foreach (Func<double, Image> picture in pictures)
            {
                Assert.Equal(5, new[] { 0, lastMiddle, 20, -lastMiddle, -20 }.Select(angle => Colour(picture(angle))).Distinct().Count());
                foreach (int sign in new[] { 1, -1 })
                {
                    Assert.Equal(Colour(picture(0)), Colour(picture(sign * lastUpright)));
                    Assert.Equal(Colour(picture(sign * lastMiddle)), Colour(picture(sign * firstMiddle)));
                    Assert.Equal(Colour(picture(sign * 20)), Colour(picture(sign * firstOuter)));
                }
            }
        }

        [Fact]
        public void FrontPictures_ChangeBeyondThreeAndSevenDegrees()
        {
            AssertBandEdges(new Func<double, Image>[] { ImageLoader.GetHeadFrontImage, ImageLoader.GetThoraxFrontImage, ImageLoader.GetPelvisFrontImage }, 3, 3.01, 7, 7.01);
        }

        [Fact]
        public void SidePictures_ChangeAtFiveAndBeyondTenDegrees()
        {
            // Unlike the front pictures, 5 itself already leaves the upright band.
            AssertBandEdges(new Func<double, Image>[] { ImageLoader.GetHeadSideImage, ImageLoader.GetThoraxSideImage, ImageLoader.GetPelvisSideImage }, 4.99, 5, 10, 10.01);
        }

        [Fact]
        public void BuildFrontImage_ShiftsTheHeadByTheThoraxTilt()
        {
            int head = Colour(ImageLoader.GetHeadFrontImage(0)), white = Color.White.ToArgb();

            Image upright = ImageLoader.BuildFrontImage(0, 0, 0);
            // A 5 degree thorax tilt moves the head off (100,10) and onto (60,61).
            Image thoraxTilted = ImageLoader.BuildFrontImage(0, 5, 0);

            Assert.Equal(new Size(126, 312), upright.Size);
            Assert.Equal(head, Colour(upright, 100, 10));
            Assert.Equal(white, Colour(upright, 60, 70));
            Assert.Equal(white, Colour(thoraxTilted, 100, 10));
            Assert.Equal(head, Colour(thoraxTilted, 60, 61));
        }

        [Fact]
        public void BuildSideImage_PlacesHeadAndPelvisByTheThoraxBand()
        {
            int white = Color.White.ToArgb();

            Image upright = ImageLoader.BuildSideImage(0, 0, 0);
            // At -12, in the outer band, (14,50) stays white, so the head has moved right, while
            // the pelvis now reaches x = 2, which is white when upright.
            Image thoraxBack = ImageLoader.BuildSideImage(0, -12, 0);

            Assert.Equal(white, Colour(upright, 12, 50));
            Assert.Equal(Colour(ImageLoader.GetHeadSideImage(0)), Colour(upright, 20, 50));
            Assert.Equal(white, Colour(upright, 2, 250));
            Assert.Equal(Colour(ImageLoader.GetPelvisSideImage(0)), Colour(upright, 8, 250));
            Assert.Equal(white, Colour(thoraxBack, 14, 50));
            Assert.Equal(Colour(ImageLoader.GetPelvisSideImage(0)), Colour(thoraxBack, 2, 250));
        }
    }
}
