/*
 * Drives each job of the posture screen end to end through Host, which opens the example program's
 * main window. Answers are queued before the click that opens a dialog, because Host's timer hands
 * them out in order to each new modal form. A modal form with nothing queued is closed and
 * recorded, which fails the test when Host is disposed. Controls are reached through Host.Field by
 * their private field names.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Business;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Language;
using UglyToad.PdfPig;
using Xunit;

namespace PELDEBEX.CynoTra.Viewer.Tests
{
    /// <summary>
    /// One test for each thing the screen does, through the example host
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Start_ShowsToolbarPanelsAndSmallPicturesWithEnglishCaptions()
        {
            using Host host = new Host();

            // Captions come from the current language, so the six buttons are found by their text,
            // not by name.
            foreach (string key in new[] { "All_UploadFrontSideAndLateralSide", "All_StartPosturalAnalysis", "All_PrintPreview", "All_Reset", "CynoTra_Rotate", "All_AboutThisSoftware" })
                Assert.True(Host.ToolbarButton(host.Control, LanguageService.GetString(key)).Visible);
            Assert.Equal("Front view", host.Field<GroupBox>("grpFront").Text);
            Assert.Equal("Side view", host.Field<GroupBox>("grpLateral").Text);
            Assert.Equal("Take photo", host.Field<Button>("cmdCaptureSide").Text);
            Assert.All(new[] { "picSkelSideSmall", "picModelFront", "picModelSide", "picSkelFrontSmall" }, name => Assert.NotNull(host.Field<PictureBox>(name).Image));
            // Every direct child must fit inside the control's client area; the child's name
            // becomes the failure message.
            Assert.All(host.Control.Controls.Cast<Control>(), part => Assert.True(host.Control.ClientRectangle.Contains(part.Bounds), part.Name));
            Assert.False(host.Field<BarButtonItem>("analyzePostureItem").Enabled);
        }

        [Fact]
        public void Upload_ShowsFrontThenLateralPhotoAndEnablesAnalyze()
        {
            using Host host = new Host();
            Image start = host.Field<PictureBox>("picFront").Image;
            // The first answer goes to the front dialog and the second to the lateral one; the
            // front photo is a GIF, so that format must load too.
            host.Answer(Host.Choose(host.Photo(300, 700, System.Drawing.Imaging.ImageFormat.Gif)), Host.Choose(host.Photo(400, 500)));

            host.Toolbar("All_UploadFrontSideAndLateralSide");

            Assert.Equal(new Size(300, 700), host.Field<PictureBox>("picFront").Image.Size);
            Assert.Equal(new Size(400, 500), host.Field<PictureBox>("picLateral").Image.Size);
            Assert.True(host.Field<BarButtonItem>("analyzePostureItem").Enabled);
            // A disposed System.Drawing image throws ArgumentException on Width, so this proves
            // the starting picture was disposed when it was replaced.
            Assert.Throws<ArgumentException>(() => start.Width);
            host.Toolbar("All_StartPosturalAnalysis");
            Host.Click(host.Field<PictureBox>("picFront"), new Point(100, 100));
            Assert.NotEqual(Point.Empty, host.Model.ApPoints[0]);
        }

        [Fact]
        public void Capture_PutsTheCentreOfTheCameraPictureIntoItsPanel()
        {
            using Host host = new Host();
            host.Camera();
            // The capture form is modal, so its Take photo button is pressed through the answer
            // queue.
            host.Answer(form => Host.ToolbarButton(form, "Take photo").PerformClick());

            host.Field<Button>("cmdCaptureFront").PerformClick();

            Image image = host.Field<PictureBox>("picFront").Image;
            // Only the middle half of the 640-wide camera picture is kept, columns 160 to 479 at
            // full height. So (80,100) is camera pixel (240,100), red; (240,100) is (400,100),
            // lime; and (80,380) is (240,380), blue.
            Assert.Equal(new Size(320, 480), image.Size);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)image).GetPixel(80, 100).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), ((Bitmap)image).GetPixel(240, 100).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)image).GetPixel(80, 380).ToArgb());
            Assert.True(host.Field<BarButtonItem>("analyzePostureItem").Enabled);
        }

        [Fact]
        public void Analyze_ComputesAnglesFromTheClickedPointsAndBuildsTheModelPictures()
        {
            using Host host = new Host();
            Image modelFront = host.Field<PictureBox>("picModelFront").Image;

            host.Analyze();

            // Host.Analyze answers three message boxes; the help window is not one of them and is
            // still open afterwards.
            Assert.NotNull(Host.OpenForm<FrmHelp>());
            Assert.Equal(3, host.Messages.Count);
            // Head (100,100)-(200,120) drops 20 over 100, and atan(0.2) is 11.31, negative because
            // it runs down. The thorax is level. Pelvis (100,500)-(200,490) rises 10 over 100, and
            // atan(0.1) is 5.71.
            Assert.Equal(-11.31, host.Model.HeadAPAngle, 2);
            Assert.Equal(0, host.Model.ThoraxAPAngle, 2);
            Assert.Equal(5.71, host.Model.PelvisAPAngle, 2);
            Assert.Equal(3.03, host.Model.HeadTransAngle, 2);
            Assert.NotSame(modelFront, host.Field<PictureBox>("picModelFront").Image);
            Assert.Equal(new Size(126, 312), host.Field<PictureBox>("picModelSide").Image.Size);
            Assert.True(host.Field<BarButtonItem>("printPreviewItem").Enabled);
        }

        [Fact]
        public void PrintPreview_StoresTheReportAsDocumentOfTheSelectedPatientAndShowsIt()
        {
            using Host host = new Host("Alice Example");
            host.Analyze();
            XtraReport report = null;
            host.Answer(Host.Inspect<ReportPreviewForm>(form => report = form.Report));
            // TZ moves the clock to another zone, and clearing the cache makes DateTime.Now use
            // it; Host.Dispose puts both back.
            Environment.SetEnvironmentVariable("TZ", "Asia/Seoul");
            TimeZoneInfo.ClearCachedData();
            DateTime printed = DateTime.Now;

            host.Toolbar("All_PrintPreview");

            // The selected patient is fetched through the same action other modules use, and
            // exactly one document must be stored for it.
            IEntityItem patient = ((ParameterEventArgs<IEntityItem[]>)Actions.PerformAction("PatientModule", "GetSelectedEntities", null, null)).Value[0];
            var stored = ServerProvider.Server.DocumentDB.GetDocuments(patient.Id).Single();
            using (PdfDocument pdf = PdfDocument.Open(stored.FilePath))
                Assert.Contains("Alice Example", pdf.GetPage(1).Text);
            Assert.Empty(Directory.GetFiles(PELDEBEX.Client.Global.Global.TempPath));
            Assert.Same(host.Field<PictureBox>("picFront").Image, report.Parameters["ImageGr"].Value);
            string stamp = (string)report.Parameters["lblInfoUserDate"].Value;
            // A time read either before or after the click is accepted, in case the minute turns
            // while printing.
            Assert.True(stamp.Contains(printed.ToShortTimeString()) || stamp.Contains(DateTime.Now.ToShortTimeString()), stamp);
        }

        [Fact]
        public void Reset_PutsTheInitialPicturesAndStateBack()
        {
            using Host host = new Host();
            host.Analyze();
            Image photo = host.Field<PictureBox>("picFront").Image;

            host.Toolbar("All_Reset");

            PictureBox front = host.Field<PictureBox>("picFront");
            // Reset disposes the analysed photo and brings back the starting 252x630 picture
            // filling its panel, along with the 126x315 small skeleton.
            Assert.Throws<ArgumentException>(() => photo.Width);
            Assert.Equal(new Size(252, 630), front.Image.Size);
            Assert.Equal(DockStyle.Fill, front.Dock);
            Assert.Equal(new Size(126, 315), host.Field<PictureBox>("picSkelFrontSmall").Image.Size);
            Assert.False(host.Field<BarButtonItem>("analyzePostureItem").Enabled);
            Assert.False(host.Field<BarButtonItem>("printPreviewItem").Enabled);
        }

        [Fact]
        public void Rotate_TurnsBothPhotosBy90Degrees()
        {
            using Host host = new Host();

            // The starting pictures are 252x630, so a quarter turn makes both panels 630x252.
            host.Toolbar("CynoTra_Rotate");

            Assert.Equal(new Size(630, 252), host.Field<PictureBox>("picFront").Image.Size);
            Assert.Equal(new Size(630, 252), host.Field<PictureBox>("picLateral").Image.Size);
        }

        [Fact]
        public void About_ShowsTheLogoAndVersion()
        {
            using Host host = new Host();
            About about = null;
            host.Answer(Host.Inspect<About>(form => about = form));

            host.Toolbar("All_AboutThisSoftware");

            Assert.Equal(LanguageService.GetString("IDS_ABOUT"), about.Text);
            Assert.NotNull(about.Controls.OfType<PictureBox>().Single().Image);
            Assert.Contains(about.Controls.OfType<Label>(), label => label.Text.StartsWith("CynoTra Viewer Ver"));
        }

        [Fact]
        public void HelpWindow_ShowsTheHelpTextAndDontShowAgainTurnsItOff()
        {
            using Host host = new Host();
            host.Answer(Host.Choose(host.Photo(300, 800)), Host.Choose(host.Photo(300, 800)));
            host.Toolbar("All_UploadFrontSideAndLateralSide");
            host.Toolbar("All_StartPosturalAnalysis");
            FrmHelp help = Host.OpenForm<FrmHelp>();

            Assert.Equal(LanguageService.GetString("IDS_HELP_STR"), help.Controls.OfType<TextBox>().Single().Text);
            help.Controls.OfType<CheckBox>().Single().Checked = true;
            // Ticking the box and pressing the only button hides the window and writes the setting
            // into the settings file, which Host restores when disposed.
            help.Controls.OfType<Button>().Single().PerformClick();

            Assert.False(help.Visible);
            Assert.Contains("<ShowAnalysisHelp>false</ShowAnalysisHelp>", File.ReadAllText(Host.ConfigFile));
        }

        [Fact]
        public void Language_ChangeUILanguageRereadsEveryCaptionAndTheHelpWindowFollows()
        {
            using Host host = new Host();
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages", "xx.txt"), "All_Reset=Zurücksetzen\nCynoTra_BtnCaptureFront=Foto\nIDS_BTN_OK=Gut\n");
            // The help window is made before the switch, so its button caption must follow the
            // change without being reopened.
            FrmHelp help = new FrmHelp(HelpUsage.Analysis);

            LanguageService.CurrentLanguage = "xx";
            host.Control.ChangeUILanguage();

            Assert.Equal("Zurücksetzen", Host.ToolbarButton(host.Control, "Zurücksetzen").Text);
            Assert.Equal("Foto", host.Field<Button>("cmdCaptureFront").Text);
            // A key missing from the language file shows as the key itself.
            Assert.Equal("All_PrintPreview", Host.ToolbarButton(host.Control, "All_PrintPreview").Text);
            Assert.Equal("Gut", help.Controls.OfType<Button>().Single().Text);
        }
    }
}
