/*
 * Guides the user through clicking landmark points on a front photo and a side photo, then
 * computes posture values and builds a report from them. Loading photos by file dialog or capture
 * form enables Begin Analysis. That step creates a fresh model and sets _stage to AP1. Each click
 * on the front image stores a point in the model and advances _stage through AP1–AP6, then the
 * side image takes Lateral1–Lateral4, and an optional APX1–APX4 pass returns to the front image.
 * The last point calls Analyze, which draws results and enables Generate Report; that report is
 * exported and uploaded when a contact is selected. _stage, _model and _doAPX are shared by all
 * handlers, and Reset restores them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using CynoTra.Viewer.Properties;
using System.Media;
using log4net;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Language;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Framework.Business;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Framework;
using PELDEBEX.ServerCluster.Document;
using System.IO;
using PELDEBEX.Library.CommonLibrary;
using PELDEBEX.ServerCluster.Common;
using PELDEBEX.Client.Access.Cache;
using PELDEBEX.Client.Access.Proxy;
using System.Linq;

namespace CynoTra.Viewer
{
    public class PostureControl : UserControl
    {
        /// <summary>
        /// Current step of the marking sequence. Each click handler acts only when this is in its
        /// own set of stages, so None makes both photos ignore clicks.
        /// </summary>
        private AnalysisStage _stage;
        /// <summary>
        /// Receives clicked points by index in its AP, Lateral and APX arrays. A new instance is
        /// created on Reset and on Begin Analysis so points from an earlier run never mix with new
        /// ones.
        /// </summary>
        private Impl.PostureAnalysisModel _model;
        /// <summary>
        /// True only when the user accepted the extra APX sequence. Analyze reads it to decide
        /// whether to draw the APX points, which are otherwise never set.
        /// </summary>
        private bool _doAPX;
        private PictureBox imgSkelFrontSmall;
        private PictureBox imgSkelSideSmall;
        private PictureBox imgModelFront;
        private PictureBox imgModelSide;
        private OpenFileDialog openFileDialog1;
        private GroupBox grpFront;
        private PictureBox imgSkelFront;
        private GroupBox grpSide;
        private PictureBox imgSkelSide;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem mnuOpenPictures;
        private BarButtonItem mnuBeginAnalysis;
        private BarButtonItem mnuGenerateReport;
        private BarButtonItem mnuReset;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem mnuAbout;
        private BarButtonItem mnuRotate;
        private Panel panel1;
        private Panel panel2;
        private DevExpress.XtraEditors.SimpleButton cmdCaptureAP;
        private DevExpress.XtraEditors.SimpleButton cmdCaptureLateral;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reset must run after InitializeComponent: it disposes and replaces the images the
        /// designer assigned to the photo boxes, and it reads controls that exist only after that
        /// call.
        /// </summary>
        public PostureControl()
        {
            InitializeComponent();
            _stage = AnalysisStage.None;
            _doAPX = false;
            Reset();
            ChangeUILanguage();
        }

        /// <summary>
        /// Overwrites the designer's English captions with strings looked up by key. Both capture
        /// buttons share the same key.
        /// </summary>
        public void ChangeUILanguage()
        {
            mnuBeginAnalysis.Caption = LanguageService.GetString("CynoTra.BeginAnalysis");
            mnuOpenPictures.Caption = LanguageService.GetString("CynoTra.OpenPictures");
            mnuGenerateReport.Caption = LanguageService.GetString("CynoTra.GenerateReport");
            mnuReset.Caption = LanguageService.GetString("CynoTra.Reset");
            mnuAbout.Caption = LanguageService.GetString("CynoTra.About");
            mnuRotate.Caption = LanguageService.GetString("CynoTra.Rotate");
            grpFront.Text = LanguageService.GetString("CynoTra.Front");
            grpSide.Text = LanguageService.GetString("CynoTra.Side");

            cmdCaptureAP.Text = LanguageService.GetString("CynoTra.Capture");
            cmdCaptureLateral.Text = LanguageService.GetString("CynoTra.Capture");
        }

        /// <summary>
        /// Asks for the front photo, then the side photo. The side dialog appears only if the front
        /// one was accepted, and this handler enables Begin Analysis only when both were chosen.
        /// Cancelling the second dialog still leaves the new front photo in place.
        /// </summary>
        private void mnuOpenPictures_ItemClick(object sender, ItemClickEventArgs e)
        {
            openFileDialog1.Title = LanguageService.GetString("CynoTra.OpenAP");
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Undocking with AutoSize makes the box exactly the photo's pixel size, so the
                // panel scrolls instead of scaling and click positions fall on image pixels.
                imgSkelFront.Dock = DockStyle.None;
                imgSkelFront.SizeMode = PictureBoxSizeMode.AutoSize;
                // The file image is copied into a new Bitmap and then disposed, so the file is not
                // left locked by GDI+. The inner using captures the box's previous image before
                // the assignment and disposes it afterwards.
                using (Image image = Image.FromFile(openFileDialog1.FileName))
                using (imgSkelFront.Image)
                    imgSkelFront.Image = new Bitmap(image);

                openFileDialog1.Title = LanguageService.GetString("CynoTra.OpenLateral");
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    imgSkelSide.Dock = DockStyle.None;
                    imgSkelSide.SizeMode = PictureBoxSizeMode.AutoSize;
                    using (Image image = Image.FromFile(openFileDialog1.FileName))
                    using (imgSkelSide.Image)
                        imgSkelSide.Image = new Bitmap(image);
                    mnuBeginAnalysis.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns the control to its starting state: a new model, analysis and report disabled,
        /// template images restored, default cursors, stage None and no APX pass.
        /// </summary>
        private void Reset()
        {
            _model = new Impl.PostureAnalysisModel();
            mnuBeginAnalysis.Enabled = false;
            mnuGenerateReport.Enabled = false;
            // Both photo boxes must hold an image here; a null Image would throw before the
            // templates are restored.
            imgSkelFront.Image.Dispose();
            imgSkelFront.Image = Resources.skel_front;
            imgSkelSide.Image.Dispose();
            imgSkelSide.Image = Resources.skel_side;
            imgSkelFrontSmall.Image = Resources.skel_front_small;
            imgSkelSideSmall.Image = Resources.skel_side_small;
            imgModelFront.Image = Resources.model_front;
            imgModelSide.Image = Resources.model_side;
            imgSkelFront.Cursor = Cursors.Default;
            imgSkelSide.Cursor = Cursors.Default;
            _stage = AnalysisStage.None;
            _doAPX = false;
            // Fill docking with Zoom scales the templates to the panel, unlike the actual-size
            // AutoSize mode used once a photo is loaded.
            imgSkelFront.Dock = DockStyle.Fill;
            imgSkelFront.SizeMode = PictureBoxSizeMode.Zoom;
            imgSkelSide.Dock = DockStyle.Fill;
            imgSkelSide.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void mnuReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            Reset();
        }

        /// <summary>
        /// Optionally opens the help form with Show rather than ShowDialog, so it stays open, owned
        /// by the main form, while the user keeps clicking. Disabling this menu item keeps a
        /// sequence from being restarted midway; it is enabled again only by loading or capturing a
        /// photo.
        /// </summary>
        private void mnuBeginAnalysis_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CynoTraConfig.instanceOf().ShowAnalysisHelp)
            {
                FrmHelp frm = new FrmHelp(HelpUsage.Analysis);
                frm.Show(Global.FrmMain);
            }

            _model = new Impl.PostureAnalysisModel();
            imgSkelFront.Cursor = Cursors.Cross;
            _stage = AnalysisStage.AP1;
            mnuBeginAnalysis.Enabled = false;
            _doAPX = false;
        }

        /// <summary>
        /// Rescales the 96-DPI click offsets for the screen's actual DPI and leaves them untouched
        /// at 96. Each value becomes v − trunc(v·dpi)/96, with +4 added first for sx and zy.
        /// Example at 120 DPI: zx 12 → 12 − 1440/96 = −3; sx −16 → −16 − (−1440/96) = −1; zy 1 → 1
        /// − 600/96 = 1 − 6 = −5; sy −4 → −4 − (−480/96) = 1.
        /// </summary>
        private void AdjustForZoom(ref int zx, ref int zy, ref int sx, ref int sy)
        {
            // The Graphics object is created only to read the control's DPI and is disposed at the
            // end.
            Graphics g = this.CreateGraphics();
            if (g.DpiX != 96)
            {
                zx = zx - ((int)(zx * g.DpiX) / 96);
                sx = sx - ((int)((sx + 4) * g.DpiX) / 96);
            }
            if (g.DpiY != 96)
            {
                zy = zy - ((int)((zy + 4) * g.DpiY) / 96);
                sy = sy - ((int)(sy * g.DpiY) / 96);
            }
            g.Dispose();
        }

        /// <summary>
        /// Turns a click into an image point by adding a fixed zoom offset and a scrollbar offset,
        /// both adjusted for DPI. Example at 96 DPI with no scrollbars: a click at (100,200) is
        /// stored as (112,201); with the horizontal bar visible it becomes (96,201).
        /// </summary>
        private void imgSkelFront_MouseClick(object sender, MouseEventArgs e)
        {
            int sx = 0; //scrollbar offset
            int sy = 0; //scrollbar offset            
            
            //Test scrollbar offset
            if (panel1.HorizontalScroll.Visible) sx = -16;
            if (panel1.VerticalScroll.Visible) sy = -4;

            int zx = 12; //zoom offset
            int zy = 1; //zoom offset

            AdjustForZoom(ref zx,ref zy,ref sx,ref sy);
            // Clicks in any other stage, including None and the lateral stages, fall through and
            // do nothing.
            if (_stage == AnalysisStage.AP1 || _stage == AnalysisStage.AP2 ||
                _stage == AnalysisStage.AP3 || _stage == AnalysisStage.AP4 ||
                _stage == AnalysisStage.AP5 || _stage == AnalysisStage.AP6)
            {
                Point p = new Point(e.X + zx + sx, e.Y + zy + sy);
                new System.Media.SoundPlayer(
                    Resources.tick).Play();
                GraphicsUtil.DrawPoint(imgSkelFront, Color.Red, p);
                // AP points come in pairs: 0–1, 2–3 and 4–5. After the second point of each pair,
                // a short red line is drawn on the front model image, and Analyze later draws and
                // compares the same pairs.
                if (_stage == AnalysisStage.AP1)
                {
                    _model.AP[0] = p;
                    _stage = AnalysisStage.AP2;
                }
                else if (_stage == AnalysisStage.AP2)
                {
                    _model.AP[1] = p;
                    _stage = AnalysisStage.AP3;
                    GraphicsUtil.DrawSmallLine(imgModelFront, Color.Red,
                        _model.AP[0], _model.AP[1], panel1);
                }
                else if (_stage == AnalysisStage.AP3)
                {
                    _model.AP[2] = p;
                    _stage = AnalysisStage.AP4;
                }
                else if (_stage == AnalysisStage.AP4)
                {
                    _model.AP[3] = p;
                    _stage = AnalysisStage.AP5;
                    GraphicsUtil.DrawSmallLine(imgModelFront, Color.Red,
                        _model.AP[2], _model.AP[3], panel1);
                }
                else if (_stage == AnalysisStage.AP5)
                {
                    _model.AP[4] = p;
                    _stage = AnalysisStage.AP6;
                }
                else if (_stage == AnalysisStage.AP6)
                {
                    _model.AP[5] = p;
                    // After the sixth AP point, marking moves to the side photo. The cursors swap
                    // to show which image now accepts clicks.
                    _stage = AnalysisStage.Lateral1;
                    imgSkelFront.Cursor = Cursors.Default;
                    imgSkelSide.Cursor = Cursors.Cross;
                    GraphicsUtil.DrawSmallLine(imgModelFront, Color.Red,
                        _model.AP[4], _model.AP[5], panel1);
                    MessageBox.Show(LanguageService.GetString("CynoTra.FinishAnterior"), LanguageService.GetString("CynoTra"));
                }
            }
            else if (_stage == AnalysisStage.APX1 || _stage == AnalysisStage.APX2 ||
                     _stage == AnalysisStage.APX3 || _stage == AnalysisStage.APX4)
            {
                Point p = new Point(e.X + zx + sx, e.Y + zy + sy);
                new System.Media.SoundPlayer(
                    Resources.tick).Play();
                GraphicsUtil.DrawPoint(imgSkelFront, Color.Blue, p);
                if (_stage == AnalysisStage.APX1)
                {
                    _model.APX[0] = p;
                    _stage = AnalysisStage.APX2;
                    MessageBox.Show(LanguageService.GetString("CynoTra.APX2"), LanguageService.GetString("CynoTra"));
                }
                else if (_stage == AnalysisStage.APX2)
                {
                    _model.APX[1] = p;
                    _stage = AnalysisStage.APX3;
                    MessageBox.Show(LanguageService.GetString("CynoTra.APX3"), LanguageService.GetString("CynoTra"));
                }
                else if (_stage == AnalysisStage.APX3)
                {
                    _model.APX[2] = p;
                    _stage = AnalysisStage.APX4;
                    MessageBox.Show(LanguageService.GetString("CynoTra.APX4"), LanguageService.GetString("CynoTra"));
                }
                else if (_stage == AnalysisStage.APX4)
                {
                    _model.APX[3] = p;
                    _stage = AnalysisStage.None;
                    imgSkelFront.Cursor = Cursors.Default;
                    MessageBox.Show(LanguageService.GetString("CynoTra.FinishAPX"), LanguageService.GetString("CynoTra"));
                    Analyze();
                }
            }
        }

        /// <summary>
        /// Uses the same offset calculation as the front handler, but reads panel2's scrollbars.
        /// Lateral points form a chain: lines join 0–1, 1–2 and 2–3, rather than separate pairs.
        /// </summary>
        private void imgSkelSide_MouseClick(object sender, MouseEventArgs e)
        {
            int sx = 0; //scrollbar offset
            int sy = 0; //scrollbar offset

            //Test scrollbar offset
            if (panel2.HorizontalScroll.Visible) sx = -16;
            if (panel2.VerticalScroll.Visible) sy = -4;

            int zx = 12; //zoom offset
            int zy = 1; //zoom offset

            AdjustForZoom(ref zx, ref zy, ref sx, ref sy);

            if (_stage == AnalysisStage.Lateral1 || _stage == AnalysisStage.Lateral2 ||
                _stage == AnalysisStage.Lateral3 || _stage == AnalysisStage.Lateral4)
            {
                Point p = new Point(e.X + zx + sx, e.Y + zy +sy);
                new System.Media.SoundPlayer(
                    Resources.tick).Play();
                GraphicsUtil.DrawPoint(imgSkelSide, Color.Red, p);
                if (_stage == AnalysisStage.Lateral1)
                {
                    _model.Lateral[0] = p;
                    _stage = AnalysisStage.Lateral2;
                }
                else if (_stage == AnalysisStage.Lateral2)
                {
                    _model.Lateral[1] = p;
                    _stage = AnalysisStage.Lateral3;
                    GraphicsUtil.DrawSmallLine(imgModelSide, Color.Red,
                        _model.Lateral[0], _model.Lateral[1], panel2);
                }
                else if (_stage == AnalysisStage.Lateral3)
                {
                    _model.Lateral[2] = p;
                    _stage = AnalysisStage.Lateral4;
                    GraphicsUtil.DrawSmallLine(imgModelSide, Color.Red,
                        _model.Lateral[1], _model.Lateral[2], panel2);
                }
                else if (_stage == AnalysisStage.Lateral4)
                {
                    _model.Lateral[3] = p;
                    GraphicsUtil.DrawSmallLine(imgModelSide, Color.Red,
                        _model.Lateral[2], _model.Lateral[3], panel2);
                    // After the fourth lateral point the stage drops to None. The user then
                    // chooses: Yes starts APX1 on the front photo and sets _doAPX, while No runs
                    // Analyze at once.
                    _stage = AnalysisStage.None;
                    imgSkelSide.Cursor = Cursors.Default;
                    MessageBox.Show(LanguageService.GetString("CynoTra.FinishLateral"), LanguageService.GetString("CynoTra"));
                    if (MessageBox.Show(LanguageService.GetString("CynoTra.APX0"), LanguageService.GetString("CynoTra.Confirm"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show(LanguageService.GetString("CynoTra.APX1"), LanguageService.GetString("CynoTra"));
                        _stage = AnalysisStage.APX1;
                        imgSkelFront.Cursor = Cursors.Cross;
                        _doAPX = true;
                    }
                    else
                    {
                        Analyze();
                    }
                }
            }
        }

        /// <summary>
        /// Calls LoadConfig before any setting is read, so the unit choice used below comes from
        /// the freshly loaded configuration. ComputeAngles must run before the angle properties are
        /// read. Analyze then draws red lines through the marked points, a unit-coloured reference
        /// line for each AP pair and a vertical line above the last lateral point. It also swaps in
        /// the unit-specific reference images, builds both model images and enables the report.
        /// </summary>
        private void Analyze()
        {
            CynoTraConfig.instanceOf().LoadConfig();

            _model.ComputeAngles();
            GraphicsUtil.DrawLine(imgSkelFront, Color.Red, _model.AP[0], _model.AP[1]);
            GraphicsUtil.DrawLine(imgSkelFront, Color.Red, _model.AP[2], _model.AP[3]);
            GraphicsUtil.DrawLine(imgSkelFront, Color.Red, _model.AP[4], _model.AP[5]);

            DrawGreenAPLine(_model.AP[0], _model.AP[1], _model.HeadAPAngle);
            DrawGreenAPLine(_model.AP[2], _model.AP[3], _model.ThoraxAPAngle);
            DrawGreenAPLine(_model.AP[4], _model.AP[5], _model.PelvisAPAngle);

            GraphicsUtil.DrawLine(imgSkelSide, Color.Red, _model.Lateral[0], _model.Lateral[1]);
            GraphicsUtil.DrawLine(imgSkelSide, Color.Red, _model.Lateral[1], _model.Lateral[2]);
            GraphicsUtil.DrawLine(imgSkelSide, Color.Red, _model.Lateral[2], _model.Lateral[3]);
            // Shares the last lateral point's X and sits at Y 0, so the line below runs straight
            // up from that point to the image's top edge.
            Point p = new Point(_model.Lateral[3].X, 0);

            // Only Metric (LimeGreen) or SAE (Black) draws this line; any other measurement value
            // draws none. The same pattern is used for the reference images and in
            // DrawGreenAPLine.
            if (CynoTraConfig.instanceOf().Measurements == MeasurementType.Metric)
                GraphicsUtil.DrawLine(imgSkelSide, Color.LimeGreen, _model.Lateral[3], p);

            if (CynoTraConfig.instanceOf().Measurements == MeasurementType.SAE)
                GraphicsUtil.DrawLine(imgSkelSide, Color.Black, _model.Lateral[3], p);

            if (_doAPX)
            {
                GraphicsUtil.DrawLine(imgSkelFront, Color.Blue, _model.APX[0], _model.APX[1]);
                GraphicsUtil.DrawLine(imgSkelFront, Color.Blue, _model.APX[1], _model.APX[2]);
                GraphicsUtil.DrawLine(imgSkelFront, Color.Blue, _model.APX[2], _model.APX[3]);
            }
            
            if (CynoTraConfig.instanceOf().Measurements == MeasurementType.Metric)
            {
                imgSkelFrontSmall.Image = Resources._040103;
                imgSkelSideSmall.Image = Resources._040205;
            }

            if (CynoTraConfig.instanceOf().Measurements == MeasurementType.SAE)
            {
                imgSkelFrontSmall.Image = Resources._040102;
                imgSkelSideSmall.Image = Resources._040204;
            }

            // The front model is built from the three AP angles and the side model from the three
            // Trans values.
            imgModelFront.Image = ImageLoader.BuildFrontImage(
                _model.HeadAPAngle, _model.ThoraxAPAngle, _model.PelvisAPAngle);
            imgModelSide.Image = ImageLoader.BuildSideImage(
                _model.HeadTransAngle, _model.ThoraxTransAngle, _model.PelvisTransAngle);
            mnuGenerateReport.Enabled = true;
        }


        /// <summary>
        /// Draws a horizontal line that reaches 25 px past each end of a point pair, offset from
        /// p1's height by half the pair's vertical gap. The offset goes up for a positive angle and
        /// down for a negative one. Example: p1 (100,200), p2 (180,220) gives d 10; angle &gt; 0
        /// draws (75,190)–(205,190), angle &lt; 0 draws at Y 210, and angle 0 draws at Y 200.
        /// Integer division truncates, so a gap of 15 gives d 7.
        /// </summary>
        private void DrawGreenAPLine(Point p1, Point p2, double angle)
        {
            Point p3 = new Point(p1.X-25, p1.Y);
            Point p4 = new Point(p2.X+25, p2.Y);
            int d = Math.Abs(p1.Y - p2.Y)/2;
            if (angle > 0) p3.Y = p3.Y - d;
            if (angle < 0) p3.Y = p3.Y + d;
            p4.Y = p3.Y;

            //A-P green lines - draw only one of units, depending on config option
            if (CynoTraConfig.instanceOf().Measurements == MeasurementType.Metric)
                GraphicsUtil.DrawLine(imgSkelFront, Color.LimeGreen, p3, p4);

            if (CynoTraConfig.instanceOf().Measurements == MeasurementType.SAE)
                GraphicsUtil.DrawLine(imgSkelFront, Color.Black, p3, p4);
        }

        /// <summary>
        /// Fills the report's named parameters from configuration, language strings, the on-screen
        /// images and the model's values. The footer and logo fall back to a language string and a
        /// built-in image when their settings are empty. The report is uploaded only when a contact
        /// is selected, and the preview is always shown.
        /// </summary>
        private void mnuGenerateReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Report report = new Report();
            report.Parameters["pmClinicName"].Value = CynoTraConfig.instanceOf().ClinicName;
            report.Parameters["pmAddress"].Value = CynoTraConfig.instanceOf().Address;
            report.Parameters["pmPhone"].Value = CynoTraConfig.instanceOf().PhoneNumber;
            if (!String.IsNullOrEmpty(CynoTraConfig.instanceOf().Footer))
                report.Parameters["pmFooter"].Value = CynoTraConfig.instanceOf().Footer;
            else
                report.Parameters["pmFooter"].Value = LanguageService.GetString("CynoTra.Footer");

            report.Parameters["pmNormalSpine"].Value = LanguageService.GetString("CynoTra.NormalSpine");

            report.Parameters["pmShowDoctorsNotes"].Value = CynoTraConfig.instanceOf().ShowDoctorsNotes;
            if (CynoTraConfig.instanceOf().ShowDoctorsNotes)
                report.Parameters["pmNoteTitle"].Value = LanguageService.GetString("CynoTra.DoctorsNotes");

            //Logo            
            report.Parameters["pmLogo"].Value = Resources.splash_p;
            if (!String.IsNullOrEmpty(CynoTraConfig.instanceOf().Logo))
                report.Parameters["pmLogo"].Value = System.Drawing.Image.FromFile(CynoTraConfig.instanceOf().Logo);

            //Images
            report.Parameters["pmModelFront"].Value = imgModelFront.Image;
            report.Parameters["pmModelSide"].Value = imgModelSide.Image;
            report.Parameters["pmNormalFront"].Value = imgSkelFrontSmall.Image;
            report.Parameters["pmNormalSide"].Value = imgSkelSideSmall.Image;
            report.Parameters["pmPhotoFront"].Value = imgSkelFront.Image;
            report.Parameters["pmPhotoSide"].Value = imgSkelSide.Image;

            PELDEBEX.Client.Framework.Business.IEntityItem contact = GetSelectedContact();

            //Values
            report.Parameters["pmPosturalAnalysis"].Value = String.Format(LanguageService.GetString("CynoTra.Analysis"),
                (contact != null) ? contact.Name : "", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
            // N0 rounds to a whole number with group separators, e.g. 12345.6 → "12,346" in an
            // en-US culture. F1 keeps one decimal, e.g. 3.14159 → "3.1⁰".
            report.Parameters["pmPSI"].Value = String.Format("{0:N0}",_model.PN);
            report.Parameters["pmRhz"].Value = String.Format("{0:F1}⁰", _model.HeadAPAngle);
            report.Parameters["pmRpz"].Value = String.Format("{0:F1}⁰", _model.PelvisAPAngle);
            report.Parameters["pmRtz"].Value = String.Format("{0:F1}⁰", _model.ThoraxAPAngle);
            report.Parameters["pmThz"].Value = String.Format("{0:F1}mm", _model.HeadTransAngle);
            report.Parameters["pmTpz"].Value = String.Format("{0:F1}mm", _model.PelvisTransAngle);
            report.Parameters["pmTtz"].Value = String.Format("{0:F1}mm", _model.ThoraxTransAngle);
            report.Parameters["pmTOD"].Value = String.Format("{0:F1}⁰", _model.TOD);
            report.Parameters["pmTOM"].Value = String.Format("{0:F1}mm", _model.TOM);

            // Upload document to depot
            if (contact != null)
            {
                // GetTempFileName creates an empty .tmp file. It is deleted and only its unique
                // base name is reused with a .pdf extension, so the export writes a new file.
                string file = Path.GetTempFileName();
                File.Delete(file);
                file = Path.ChangeExtension(file, "pdf");
                report.ExportToPdf(file);

                UploadToDepot("CynoTra.pdf", file, contact);
            }

            //Show Preview of report
            report.ShowPreviewDialog();
            ((Image)report.Parameters["pmLogo"].Value).Dispose();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks another module, through Actions.PerformAction and string keys, for its selected
        /// items. The result is cast to an IEntityItem array, and the first Contact is returned, or
        /// null when none is selected. A null result leaves the report's name blank and skips the
        /// upload.
        /// </summary>
        private PELDEBEX.Client.Framework.Business.IEntityItem GetSelectedContact()
        {
            System.EventArgs argument = Actions.PerformAction("Main.BusinessPanel.Modules.ctrlBusinessPanel", "Main.BusinessPanel.SupportedKeys.GetSelectedItems", this, null);
            IEntityItem[] itItem = ((ParameterEventArgs<IEntityItem[]>)argument).Value;
            return itItem.FirstOrDefault(x => x.EntityType == EntityType.Contact);
        }

        /// <summary>
        /// Describes the exported file as a document: its name, size, the root folder of the
        /// contact's depot and the temporary path. It links the document to the contact with
        /// Guid.Empty in the document slot. A comment is created on the server first because Insert
        /// takes its id. Afterwards the temporary file is deleted.
        /// </summary>
        private void UploadToDepot(string documentName, string file, IEntityItem contact)
        {
            DepotLoader depotLoader = new DepotLoader(contact.Entity);
            
            FolderShort folder = depotLoader.FolderRoot;

            DocumentLong upDocLong = new DocumentLong();
            upDocLong.Document = new Document();
            upDocLong.Document.Name = documentName;
            // Reads the size from disk, so the PDF must already exist when this runs.
            upDocLong.Document.Size = new FileInfo(file).Length;
            upDocLong.FolderShort = folder;
            upDocLong.TempLoc = file;
            var itemRelation = new ItemRelation(EntityType.Contact, contact.Id, ItemType.Document, Guid.Empty);
            upDocLong.ItemRelation = new ItemRelation[] { itemRelation };


            var upDocParameters = new FileUploadArgs(contact.Entity, BinaryFileUploadType.Document, documentName);

            // Create comment
            var initialComment = LanguageService.GetString("Form.Document.Depot.AssociateWorker.IntialComment");
            var commentId = ServerProvider.Server.CommentDB.SetComment(new HtmlTextItem(initialComment), contact.Entity);


            upDocLong = ServerProvider.Server.DocumentDB.Insert(upDocLong, upDocParameters, commentId);
          
            try
            {
                // The attributes are reset to Normal first so that a read-only flag cannot block
                // the delete. A failure is only logged, leaving the report flow to continue.
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
            catch (Exception ex)
            {
                m_logger.Error(ex);
            }

        }
        /// <summary>
        /// Shows the About form modally.
        /// </summary>
        private void mnuAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            new About().ShowDialog();
        }

        /// <summary>
        /// Rotates both photo bitmaps 90° clockwise in place. Because RotateFlip changes the Image
        /// object itself, later clicks, Analyze and the report all see the rotated picture. Refresh
        /// is needed because the PictureBox does not notice changes to its own image.
        /// </summary>
        private void mnuRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            imgSkelFront.SuspendLayout();
            imgSkelFront.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            imgSkelFront.ResumeLayout();
            imgSkelFront.PerformLayout();
            imgSkelFront.Refresh();

            imgSkelSide.SuspendLayout();
            imgSkelSide.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            imgSkelSide.ResumeLayout();
            imgSkelSide.PerformLayout();
            imgSkelSide.Refresh();
        }

        /// <summary>
        /// Opens the capture form modally; on OK the captured image replaces the front photo in
        /// actual-size mode. Begin Analysis is then enabled even if the side photo is still the
        /// template. Any exception from creating or showing the form produces only the
        /// not-supported message.
        /// </summary>
        private void cmdCaptureAP_Click(object sender, EventArgs e)
        {
            try
            {
                CynoTra.Viewer.Capture.CaptureForm crf = new CynoTra.Viewer.Capture.CaptureForm();
                if (crf.ShowDialog() == DialogResult.OK)
                {
                    imgSkelFront.Dock = DockStyle.None;
                    imgSkelFront.SizeMode = PictureBoxSizeMode.AutoSize;
                    imgSkelFront.Image = crf.CapturedImage;
                    mnuBeginAnalysis.Enabled = true;
                }
            }
            catch
            {
                MessageBox.Show(LanguageService.GetString("CynoTra.CaptureNotSupported"));
            }

        }

        /// <summary>
        /// Does the same as the front capture but for the side photo, and also enables Begin
        /// Analysis.
        /// </summary>
        private void cmdCaptureLateral_Click(object sender, EventArgs e)
        {
            try
            {
                CynoTra.Viewer.Capture.CaptureForm crf = new CynoTra.Viewer.Capture.CaptureForm();
                if (crf.ShowDialog() == DialogResult.OK)
                {
                    imgSkelSide.Dock = DockStyle.None;
                    imgSkelSide.SizeMode = PictureBoxSizeMode.AutoSize;
                    imgSkelSide.Image = crf.CapturedImage;
                    mnuBeginAnalysis.Enabled = true;
                }
            }
            catch
            {
                MessageBox.Show(LanguageService.GetString("CynoTra.CaptureNotSupported"));
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grpFront = new System.Windows.Forms.GroupBox();
            this.cmdCaptureAP = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imgSkelFront = new System.Windows.Forms.PictureBox();
            this.grpSide = new System.Windows.Forms.GroupBox();
            this.cmdCaptureLateral = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imgSkelSide = new System.Windows.Forms.PictureBox();
            this.imgModelSide = new System.Windows.Forms.PictureBox();
            this.imgModelFront = new System.Windows.Forms.PictureBox();
            this.imgSkelSideSmall = new System.Windows.Forms.PictureBox();
            this.imgSkelFrontSmall = new System.Windows.Forms.PictureBox();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.mnuOpenPictures = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBeginAnalysis = new DevExpress.XtraBars.BarButtonItem();
            this.mnuGenerateReport = new DevExpress.XtraBars.BarButtonItem();
            this.mnuReset = new DevExpress.XtraBars.BarButtonItem();
            this.mnuRotate = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grpFront.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSkelFront)).BeginInit();
            this.grpSide.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSkelSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgModelSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgModelFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSkelSideSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSkelFrontSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "jpg";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Image Files (*.jpg, *.png, *.bmp)|*.jpg;*.png;*.bmp";
            this.openFileDialog1.Title = "Open Image File";
            // 
            // grpFront
            // 
            this.grpFront.Controls.Add(this.cmdCaptureAP);
            this.grpFront.Controls.Add(this.panel1);
            this.grpFront.Location = new System.Drawing.Point(3, 34);
            this.grpFront.Name = "grpFront";
            this.grpFront.Size = new System.Drawing.Size(266, 657);
            this.grpFront.TabIndex = 9;
            this.grpFront.TabStop = false;
            this.grpFront.Text = "AP (Front)";
            // 
            // cmdCaptureAP
            // 
            this.cmdCaptureAP.Location = new System.Drawing.Point(180, 0);
            this.cmdCaptureAP.Name = "cmdCaptureAP";
            this.cmdCaptureAP.Size = new System.Drawing.Size(75, 20);
            this.cmdCaptureAP.TabIndex = 5;
            this.cmdCaptureAP.Text = "Capture";
            this.cmdCaptureAP.Click += new System.EventHandler(this.cmdCaptureAP_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.imgSkelFront);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 638);
            this.panel1.TabIndex = 2;
            // 
            // imgSkelFront
            // 
            this.imgSkelFront.Image = global::CynoTra.Viewer.Properties.Resources.skel_front;
            this.imgSkelFront.Location = new System.Drawing.Point(0, 0);
            this.imgSkelFront.Name = "imgSkelFront";
            this.imgSkelFront.Size = new System.Drawing.Size(252, 630);
            this.imgSkelFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSkelFront.TabIndex = 1;
            this.imgSkelFront.TabStop = false;
            this.imgSkelFront.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imgSkelFront_MouseClick);
            // 
            // grpSide
            // 
            this.grpSide.Controls.Add(this.cmdCaptureLateral);
            this.grpSide.Controls.Add(this.panel2);
            this.grpSide.Location = new System.Drawing.Point(275, 34);
            this.grpSide.Name = "grpSide";
            this.grpSide.Size = new System.Drawing.Size(266, 657);
            this.grpSide.TabIndex = 10;
            this.grpSide.TabStop = false;
            this.grpSide.Text = "LATERAL";
            // 
            // cmdCaptureLateral
            // 
            this.cmdCaptureLateral.Location = new System.Drawing.Point(180, 0);
            this.cmdCaptureLateral.Name = "cmdCaptureLateral";
            this.cmdCaptureLateral.Size = new System.Drawing.Size(75, 20);
            this.cmdCaptureLateral.TabIndex = 5;
            this.cmdCaptureLateral.Text = "Capture";
            this.cmdCaptureLateral.Click += new System.EventHandler(this.cmdCaptureLateral_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.imgSkelSide);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 638);
            this.panel2.TabIndex = 3;
            // 
            // imgSkelSide
            // 
            this.imgSkelSide.Image = global::CynoTra.Viewer.Properties.Resources.skel_side;
            this.imgSkelSide.Location = new System.Drawing.Point(0, 0);
            this.imgSkelSide.Name = "imgSkelSide";
            this.imgSkelSide.Size = new System.Drawing.Size(252, 630);
            this.imgSkelSide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgSkelSide.TabIndex = 2;
            this.imgSkelSide.TabStop = false;
            this.imgSkelSide.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imgSkelSide_MouseClick);
            // 
            // imgModelSide
            // 
            this.imgModelSide.Image = global::CynoTra.Viewer.Properties.Resources.model_side;
            this.imgModelSide.Location = new System.Drawing.Point(679, 374);
            this.imgModelSide.Name = "imgModelSide";
            this.imgModelSide.Size = new System.Drawing.Size(126, 312);
            this.imgModelSide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgModelSide.TabIndex = 5;
            this.imgModelSide.TabStop = false;
            // 
            // imgModelFront
            // 
            this.imgModelFront.Image = global::CynoTra.Viewer.Properties.Resources.model_front;
            this.imgModelFront.Location = new System.Drawing.Point(547, 374);
            this.imgModelFront.Name = "imgModelFront";
            this.imgModelFront.Size = new System.Drawing.Size(126, 312);
            this.imgModelFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgModelFront.TabIndex = 4;
            this.imgModelFront.TabStop = false;
            // 
            // imgSkelSideSmall
            // 
            this.imgSkelSideSmall.Image = global::CynoTra.Viewer.Properties.Resources.skel_side_small;
            this.imgSkelSideSmall.Location = new System.Drawing.Point(679, 53);
            this.imgSkelSideSmall.Name = "imgSkelSideSmall";
            this.imgSkelSideSmall.Size = new System.Drawing.Size(126, 315);
            this.imgSkelSideSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgSkelSideSmall.TabIndex = 3;
            this.imgSkelSideSmall.TabStop = false;
            // 
            // imgSkelFrontSmall
            // 
            this.imgSkelFrontSmall.Image = global::CynoTra.Viewer.Properties.Resources.skel_front_small;
            this.imgSkelFrontSmall.Location = new System.Drawing.Point(547, 53);
            this.imgSkelFrontSmall.Name = "imgSkelFrontSmall";
            this.imgSkelFrontSmall.Size = new System.Drawing.Size(126, 315);
            this.imgSkelFrontSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgSkelFrontSmall.TabIndex = 2;
            this.imgSkelFrontSmall.TabStop = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mnuOpenPictures,
            this.mnuBeginAnalysis,
            this.mnuGenerateReport,
            this.mnuReset,
            this.mnuAbout,
            this.mnuRotate});
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuOpenPictures),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBeginAnalysis),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuGenerateReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuReset),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuRotate),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAbout)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // mnuOpenPictures
            // 
            this.mnuOpenPictures.Caption = "&Open Pictures";
            this.mnuOpenPictures.Id = 0;
            this.mnuOpenPictures.Name = "mnuOpenPictures";
            this.mnuOpenPictures.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuOpenPictures_ItemClick);
            // 
            // mnuBeginAnalysis
            // 
            this.mnuBeginAnalysis.Caption = "&Begin Analysis";
            this.mnuBeginAnalysis.Enabled = false;
            this.mnuBeginAnalysis.Id = 1;
            this.mnuBeginAnalysis.Name = "mnuBeginAnalysis";
            this.mnuBeginAnalysis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBeginAnalysis_ItemClick);
            // 
            // mnuGenerateReport
            // 
            this.mnuGenerateReport.Caption = "&Generate Report";
            this.mnuGenerateReport.Enabled = false;
            this.mnuGenerateReport.Id = 2;
            this.mnuGenerateReport.Name = "mnuGenerateReport";
            this.mnuGenerateReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuGenerateReport_ItemClick);
            // 
            // mnuReset
            // 
            this.mnuReset.Caption = "&Reset";
            this.mnuReset.Id = 3;
            this.mnuReset.Name = "mnuReset";
            this.mnuReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuReset_ItemClick);
            // 
            // mnuRotate
            // 
            this.mnuRotate.Caption = "Rotate";
            this.mnuRotate.Id = 5;
            this.mnuRotate.Name = "mnuRotate";
            this.mnuRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRotate_ItemClick);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Caption = "About";
            this.mnuAbout.Id = 4;
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuAbout_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(820, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 694);
            this.barDockControlBottom.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 665);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(820, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 665);
            // 
            // PostureControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpSide);
            this.Controls.Add(this.grpFront);
            this.Controls.Add(this.imgModelSide);
            this.Controls.Add(this.imgModelFront);
            this.Controls.Add(this.imgSkelSideSmall);
            this.Controls.Add(this.imgSkelFrontSmall);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PostureControl";
            this.Size = new System.Drawing.Size(820, 694);
            this.grpFront.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSkelFront)).EndInit();
            this.grpSide.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSkelSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgModelSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgModelFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSkelSideSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSkelFrontSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A static logger named after the declaring type; UploadToDepot uses it to record failures
        /// to delete the temporary file.
        /// </summary>
        private static readonly ILog m_logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

    }
}
