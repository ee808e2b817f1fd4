/*
 * Covers the side branches and failure paths of the same screen, again through Host. These are
 * cancelled and unanswered dialogs, camera cropping and a missing camera, a missing settings file,
 * settings that change what the analysis draws, and the printed report with its stored document.
 * Settings are changed through Host.Config and saved before the step that reads them, and Host
 * puts the original file back afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Language;
using UglyToad.PdfPig;
using Xunit;

namespace PELDEBEX.CynoTra.Viewer.Tests
{
    /// <summary>
    /// The branches and error paths the jobs rest on: upload cancel, camera cuts and errors, extra points, units, the report and its document
    /// </summary>
    public class ScreenRuleTests
    {
        private static int Colour(Image image, Point point) => ((Bitmap)image).GetPixel(point.X, point.Y).ToArgb();

        [Fact]
        public void Upload_CancelAtTheFrontDialogChangesNothing()
        {
            using Host host = new Host();
            Image front = host.Field<PictureBox>("picFront").Image;
            // Only one answer is queued: had the lateral dialog opened after the cancel, it would
            // be closed as unexpected and Host.Dispose would fail.
            host.Answer(Host.Result(DialogResult.Cancel));

            host.Toolbar("All_UploadFrontSideAndLateralSide");

            Assert.Same(front, host.Field<PictureBox>("picFront").Image);
            Assert.False(host.Field<BarButtonItem>("analyzePostureItem").Enabled);
        }

        [Fact]
        public void Capture_AfterRotate90CutsThePortraitMiddleAndTurnsIt()
        {
            using Host host = new Host();
            host.Camera();
            // Inside the modal capture form, turn the picture by 90 degrees, then take the photo.
            host.Answer(form =>
            {
                Host.ToolbarButton(form, LanguageService.GetString("IDS_CAPTURE_ROTATE90")).PerformClick();
                Host.ToolbarButton(form, "Take photo").PerformClick();
            });

            host.Field<Button>("cmdCaptureSide").PerformClick();

            Image image = host.Field<PictureBox>("picLateral").Image;
            // The 640x480 camera picture, turned a quarter clockwise, becomes 480x640, and its
            // middle 240 columns are kept. So (180,100) traces back to camera pixel (100,179),
            // red; (60,100) to (100,299), blue; and (180,500) to (500,179), lime.
            Assert.Equal(new Size(240, 640), image.Size);
            Assert.Equal(Color.Red.ToArgb(), Colour(image, new Point(180, 100)));
            Assert.Equal(Color.Blue.ToArgb(), Colour(image, new Point(60, 100)));
            Assert.Equal(Color.Lime.ToArgb(), Colour(image, new Point(180, 500)));
        }

        [Fact]
        public void Capture_WithoutCameraAsksToConnectOneAndChangesNothing()
        {
            using Host host = new Host();
            Image front = host.Field<PictureBox>("picFront").Image;
            // Host clears CYNOTRA_WEBCAM_PICTURE, so opening the camera fails and only the message
            // box asking for one appears.
            host.Answer(Host.Ok);

            host.Field<Button>("cmdCaptureFront").PerformClick();

            Assert.Equal(new[] { LanguageService.GetString("All_PleaseConnectWebCam") }, host.Messages);
            Assert.Same(front, host.Field<PictureBox>("picFront").Image);
            Assert.False(host.Field<BarButtonItem>("analyzePostureItem").Enabled);
        }

        [Fact]
        public void Settings_AMissingFileFailsEveryTimeTheyAreAskedFor()
        {
            using Host host = new Host();
            File.Delete(Host.ConfigFile);
            // Clears the cached settings, so the next InstanceOf has to read the deleted file.
            typeof(CynoTraConfig).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            Assert.Throws<FileNotFoundException>(() => CynoTraConfig.InstanceOf());
            // The settings are asked for twice: a failed read must not leave a cached instance
            // behind.
            Assert.Throws<FileNotFoundException>(() => CynoTraConfig.InstanceOf());
        }

        [Fact]
        public void Analyze_OpensNoHelpWindowWhenTheSettingsSaySo()
        {
            using Host host = new Host();
            Host.Config.ShowAnalysisHelp = false;
            Host.Config.SaveConfig();

            host.Analyze();

            Assert.Null(Host.OpenForm<FrmHelp>());
            Assert.True(host.Field<BarButtonItem>("printPreviewItem").Enabled);
        }

        [Fact]
        public void Analyze_WithExtraPointsJoinsThemWithBlueLines()
        {
            using Host host = new Host();

            host.Analyze(extraPoints: true);

            Point[] markers = host.Model.ApMarkerPoints;
            // Three messages come from the basic points and five more from the extra points.
            Assert.Equal(8, host.Messages.Count);
            Assert.NotEqual(Point.Empty, markers[3]);
            // Samples 3 pixels right of and below the midpoint between markers 1 and 2.
            Point middle = new Point((markers[1].X + markers[2].X) / 2 + 3, (markers[1].Y + markers[2].Y) / 2 + 3);
            Assert.Equal(Color.Blue.ToArgb(), Colour(host.Field<PictureBox>("picFront").Image, middle));
        }

        [Theory]
        [InlineData(MeasurementType.Cm, "_040103", "_040205")]
        [InlineData(MeasurementType.Inch, "_040102", "_040204")]
        public void Analyze_DrawsTheUnitsLineColourAndPicksItsReferencePictures(MeasurementType unit, string front, string side)
        {
            using Host host = new Host();
            Host.Config.Measurements = unit;
            Host.Config.SaveConfig();

            host.Analyze();

            Point foot = host.Model.Lateral[3];
            Color line = unit == MeasurementType.Cm ? Color.LimeGreen : Color.Black;
            // The unit line is sampled 3 pixels right of the last side point, at half its height:
            // lime green for centimetres, black for inches.
            Assert.Equal(line.ToArgb(), Colour(host.Field<PictureBox>("picLateral").Image, new Point(foot.X + 3, foot.Y / 2)));
            ResourceManager resources = new ResourceManager("PELDEBEX.CynoTra.Viewer.Properties.Resources", typeof(PostureControl).Assembly);
            // Each small skeleton must show the unit's reference resource, compared at its
            // top-left pixel.
            Assert.Equal(Colour((Image)resources.GetObject(front), Point.Empty), Colour(host.Field<PictureBox>("picSkelFrontSmall").Image, Point.Empty));
            Assert.Equal(Colour((Image)resources.GetObject(side), Point.Empty), Colour(host.Field<PictureBox>("picSkelSideSmall").Image, Point.Empty));
        }

        [Theory]
        [InlineData(true, "")]
        [InlineData(false, "Bring this report to the next visit")]
        public void Print_FillsTheReportFromTheSettingsAndTheAnalysis(bool doctorsNotes, string footer)
        {
            using Host host = new Host("Bob Example");
            Host.Config.ClinicName = "Clinic Test";
            Host.Config.PhoneNumber = "555 0100";
            Host.Config.Footer = footer;
            Host.Config.ShowDoctorsNotes = doctorsNotes;
            Host.Config.Logo = host.Photo(40, 30);
            Host.Config.SaveConfig();
            host.Analyze();
            XtraReport report = null;
            Size logo = Size.Empty;
            // The logo size is read while the preview is open, because the header image is
            // disposed afterwards.
            host.Answer(Host.Inspect<ReportPreviewForm>(form => logo = ((Image)(report = form.Report).Parameters["HeaderImage"].Value).Size));

            host.Toolbar("All_PrintPreview");

            string text;
            // The depot must hold exactly one file, the stored PDF.
            using (PdfDocument pdf = PdfDocument.Open(Directory.GetFiles(Path.Combine(host.Depot, "depot"), "*", SearchOption.AllDirectories).Single()))
                text = pdf.GetPage(1).Text;
            Assert.Contains("Clinic Test", text);
            Assert.Contains("555 0100", text);
            // With an empty footer, the page is only checked for a fixed caption.
            Assert.Contains(footer == "" ? "Front: tilt in degrees" : footer, text);
            // The doctor's notes title appears exactly when that setting is on.
            Assert.Equal(doctorsNotes, text.Contains(LanguageService.GetString("CynoTra_DoctorNoteTitle")));
            // Values are printed with three spaces on each side, followed by their unit.
            Assert.Contains(string.Format("   {0}   DEG", host.Model.PostureScore), text);
            Assert.Contains(string.Format("   {0}   Cm", host.Model.LateralDeviation), text);
            Assert.Equal(new Size(40, 30), logo);
            Assert.Throws<ArgumentException>(() => ((Image)report.Parameters["HeaderImage"].Value).Width);
            Assert.Same(host.Field<PictureBox>("picModelSide").Image, report.Parameters["ImageGr2"].Value);
            Assert.Same(host.Field<PictureBox>("picSkelSideSmall").Image, report.Parameters["ImageGrAng2"].Value);
        }

        [Fact]
        public void Print_WithAMissingLogoFileFailsAndLeavesTheCursorAsItWas()
        {
            using Host host = new Host();
            // The logo path points into the test folder, where no such file exists.
            Host.Config.Logo = Path.Combine(host.Depot, "moved.png");
            Host.Config.SaveConfig();
            host.Analyze();

            Assert.Throws<FileNotFoundException>(() => host.Toolbar("All_PrintPreview"));

            // The cursor is back to the default even though printing threw.
            Assert.Equal(Cursors.Default, host.Control.Cursor);
        }

        [Fact]
        public void Print_WithoutSelectedPatientStoresNoDocumentButShowsThePreview()
        {
            using Host host = new Host();
            host.Analyze();
            ReportPreviewForm preview = null;
            host.Answer(Host.Inspect<ReportPreviewForm>(form => preview = form));

            host.Toolbar("All_PrintPreview");

            Assert.NotNull(preview);
            // With no host argument no patient is selected, so nothing is stored and the depot
            // folder is never made. The preview is still shown, and the temp folder is left empty.
            Assert.False(Directory.Exists(Path.Combine(host.Depot, "depot")));
            Assert.Empty(Directory.GetFiles(PELDEBEX.Client.Global.Global.TempPath));
        }
    }
}
