/*
 * Lets the user mark posture landmarks by clicking on a front and a side body image, then draws
 * the resulting lines and builds a printable report. Images come from file dialogs, a capture form
 * or built-in skeleton pictures, and LoadImages returns everything to that starting state. The
 * field _Stage drives a click state machine: six front points, then four side points, then
 * optionally four extra front points, each click stored in _model. Analyze runs only once the last
 * required point is stored; it computes angles, draws the lines and enables printing. Printing
 * fills report parameters from the control's images and _model, and when a patient is selected
 * also exports a PDF and stores it as that patient's document.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.Extensions.Logging;
using PELDEBEX.Client.Access.Cache;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Config;
using PELDEBEX.Client.Framework;
using PELDEBEX.Client.Framework.Business;
using PELDEBEX.Client.Framework.Default.EventArgs;
using PELDEBEX.Client.Global;
using PELDEBEX.Client.Language;
using PELDEBEX.CynoTra.Viewer;
using PELDEBEX.ServerCluster.Document;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.ServerCluster.Relation;
using PELDEBEX.Utils.Common;
using LayoutResources = PELDEBEX.CynoTra.Viewer.Properties.Resources;

namespace PELDEBEX.CynoTra.Viewer
{
    /// <summary>
    /// Posture Control
    /// </summary>
    public class PostureControl : UserControl
    {
        /// <summary>
        /// Logger named after the declaring type; used only when the temporary report file cannot
        /// be deleted.
        /// </summary>
        private static readonly ILogger Logger = AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);
        /// <summary>
        /// Current step of the point-picking sequence; the two mouse click handlers read it to
        /// decide which slot a click fills and which step follows.
        /// </summary>
        private AnalysisStage _Stage;
        /// <summary>
        /// Holds the clicked points and the angles computed from them; replaced with a fresh
        /// instance by LoadImages and again whenever a new analysis starts.
        /// </summary>
        private PostureAnalysisModel _model;
        /// <summary>
        /// Set when the user chooses to pick the four extra front points; Analyze draws the blue
        /// marker lines only when it is true.
        /// </summary>
        private bool _hasExtraPoints;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picSkelSideSmall;
        private System.Windows.Forms.PictureBox picSkelFrontSmall;
        private System.Windows.Forms.PictureBox picModelFront;
        private System.Windows.Forms.PictureBox picModelSide;
        private System.Windows.Forms.OpenFileDialog dlgOpenImageFile;
        private System.Windows.Forms.GroupBox grpFront;
        private System.Windows.Forms.PictureBox picFront;
        private System.Windows.Forms.GroupBox grpLateral;
        private System.Windows.Forms.PictureBox picLateral;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem uploadFrontImgItem;
        private DevExpress.XtraBars.BarButtonItem analyzePostureItem;
        private DevExpress.XtraBars.BarButtonItem resetItem;
        private DevExpress.XtraBars.BarButtonItem printPreviewItem;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem rotateItem;
        private DevExpress.XtraBars.BarButtonItem aboutItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton cmdCaptureFront;
        private DevExpress.XtraEditors.SimpleButton cmdCaptureSide;

        #region Constructor

        /// <summary>
        /// Create a new Posture Control
        /// </summary>
        public PostureControl()
        {
            // Controls must exist before LoadImages and ChangeUILanguage touch their images and
            // captions.
            InitializeComponent();
            _Stage = AnalysisStage.None;

            // LoadImages sets both fields again, so the state after construction matches the state
            // after a reset.
            _hasExtraPoints = false;

            LoadImages();
            ChangeUILanguage();
        }

        #endregion

        #region Language

        /// <summary>
        /// Changes the UI language
        /// </summary>
        public void ChangeUILanguage()
        {
            // Captions are pulled from LanguageService by key, so calling this again after a
            // language switch relabels the toolbar, group boxes and capture buttons in place.
            uploadFrontImgItem.Caption =
                LanguageService.GetString("All_UploadFrontSideAndLateralSide");
            analyzePostureItem.Caption =
                LanguageService.GetString("All_StartPosturalAnalysis");
            printPreviewItem.Caption =
                LanguageService.GetString("All_PrintPreview");
            rotateItem.Caption =
                LanguageService.GetString("CynoTra_Rotate");
            aboutItem.Caption =
                LanguageService.GetString("All_AboutThisSoftware");
            resetItem.Caption = LanguageService.GetString("All_Reset");
                grpFront.Text =
                LanguageService.GetString("All_PosturalAnalysisFrontSide");
            grpLateral.Text =
                LanguageService.GetString("All_PosturalAnalysisLateralSide");
            cmdCaptureFront.Text =
                LanguageService.GetString("CynoTra_BtnCaptureFront");
            cmdCaptureSide.Text =
                LanguageService.GetString("CynoTra_BtnCaptureFront");
        }

        #endregion

        #region UI Handling

        private void uploadFrontImgItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same dialog is reused for both images; only its title changes between the front
            // and the side prompt.
            dlgOpenImageFile.Title = LanguageService.GetString("CynoTra_DialogFrontUploadFile");
            // Cancelling the front dialog skips the side dialog entirely and leaves the analyze
            // button as it was.
            if (dlgOpenImageFile.ShowDialog() == DialogResult.OK)
            {
                // Undocking and AutoSize let the picture take the photo's own pixel size, so the
                // surrounding panel scrolls instead of scaling it and click positions map onto
                // image pixels.
                picFront.Dock = DockStyle.None;
                picFront.SizeMode = PictureBoxSizeMode.AutoSize;
                // The loaded file is copied into a new Bitmap and then disposed, so the file on
                // disk is not kept locked; the outer using disposes the previously shown image
                // after the assignment has replaced it.
                using (Image image = Image.FromFile(dlgOpenImageFile.FileName))
                using (picFront.Image)
                    picFront.Image = new Bitmap(image);

                // The side dialog is shown only after a front image was accepted.
                dlgOpenImageFile.Title = LanguageService.GetString("CynoTra_DialogSideUploadFile"); 
                // Cancelling here keeps the new front image but leaves analysis disabled.
                if (dlgOpenImageFile.ShowDialog() == DialogResult.OK)
                {
                    picLateral.Dock = DockStyle.None;
                    picLateral.SizeMode = PictureBoxSizeMode.AutoSize;
                    using (Image image = Image.FromFile(dlgOpenImageFile.FileName))
                    using (picLateral.Image)
                        picLateral.Image = new Bitmap(image);

                    // Analysis becomes available only when both images were chosen through this
                    // path.
                    analyzePostureItem.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loading initial images
        /// </summary>
        private void LoadImages()
        {
            // A new empty model discards any points and angles from an earlier analysis.
            _model = new PostureAnalysisModel();
            // Analyze and print stay disabled until new images are loaded and a full analysis has
            // run.
            analyzePostureItem.Enabled = false;
            printPreviewItem.Enabled = false;
            // The current front and side images are disposed before the built-in skeleton pictures
            // replace them.
            picFront.Image.Dispose();
            picFront.Image = LayoutResources.skel_front;
            picLateral.Image.Dispose();
            picLateral.Image = LayoutResources.skel_side;
            // The small skeleton and model previews go back to their neutral pictures, undoing the
            // unit-specific images and rebuilt models set by Analyze.
            picSkelFrontSmall.Image = LayoutResources.skel_front_small;
            picSkelSideSmall.Image = LayoutResources.skel_side_small;
            picModelFront.Image = LayoutResources.model_front;
            picModelSide.Image = LayoutResources.model_side;
            // Default cursors signal that clicks on the images do nothing until a new analysis is
            // started.
            picFront.Cursor = Cursors.Default;
            picLateral.Cursor = Cursors.Default;
            // With the stage at None both click handlers ignore clicks.
            _Stage = AnalysisStage.None;
            _hasExtraPoints = false;

            // Filling and zooming fit the skeleton pictures into the panels; loading a photo
            // switches back to undocked AutoSize.
            picFront.Dock = DockStyle.Fill;
            picFront.SizeMode = PictureBoxSizeMode.Zoom;
            picLateral.Dock = DockStyle.Fill;
            picLateral.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void resetItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reset is the same as the initial load: images, model, stage and button states all
            // return to their defaults.
            LoadImages();
        }

        private void analyzePostureItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The help form is opened without blocking, so point picking can proceed while it
            // stays visible.
            if (CynoTraConfig.InstanceOf().ShowAnalysisHelp)
            {
                FrmHelp frm = new FrmHelp(HelpUsage.Analysis);
                frm.Show(Global.FrmMain);
            }
            // Starting over gives a clean model, so any points from a previous run are dropped.
            _model = new PostureAnalysisModel();
            // The cross cursor on the front image marks it as the one expecting the next click.
            picFront.Cursor = Cursors.Cross;
            // The first click on the front image will now fill ApPoints[0].
            _Stage = AnalysisStage.AP1;
            // The button stays disabled until new images are loaded, so a sequence cannot be
            // restarted halfway.
            analyzePostureItem.Enabled = false;
            _hasExtraPoints = false;
        }

        /// <summary>
        /// Calculating image scaling percentage in order to fix the locations the user selected for analysis accordingly.
        /// </summary>
        private void CalculateScalingPercentage(ref int xShift, ref int yShift, ref int hOffset, ref int vOffset)
        {
            using Graphics g = CreateGraphics();
            // At 96 DPI all four values pass through unchanged. Otherwise each is reduced by its
            // DPI-scaled size; at 120 DPI an xShift of 12 becomes 12 - (int)(12 * 1.25) = -3, an
            // hOffset of -16 becomes -16 - (int)(-12 * 1.25) = -1, and an hOffset of 0 becomes 0 -
            // (int)(4 * 1.25) = -5.
            if (g.DpiX != 96)
            {
                xShift = xShift - (int)(((float)xShift) * g.DpiX / 96.0f);
                hOffset = hOffset - (int)(((hOffset + 4)) * g.DpiX / 96.0f);
            }
            // Same for the vertical axis; at 120 DPI a yShift of 1 becomes 1 - (int)(5 * 1.25) =
            // -5 and a vOffset of -4 becomes -4 - (int)(-4 * 1.25) = 1.
            if (g.DpiY != 96)
            {
                yShift = yShift - (int)((yShift + 4) * g.DpiY / 96.0f);
                vOffset = vOffset - (int)((vOffset) * g.DpiY / 96.0f);
            }
        }

        /// <summary>
        /// Front image mouse click (anterior-posterior).
        /// </summary>
        private void picFront_MouseClick(object sender, MouseEventArgs e)
        {
            // Offsets depend on which scroll bars of the front panel are visible; at 96 DPI with
            // both shown, a click at (100, 50) is stored as (100 + 12 - 16, 50 + 1 - 4) = (96,
            // 47).
            int HOffset = 0;
            int VOffset = 0;
            if (panel1.HorizontalScroll.Visible)
            {
                HOffset = -16;
            }
            if (panel1.VerticalScroll.Visible)
            {
                VOffset = -4;
            }
            int xShift = 12;
            int yShift = 1;
            // The correction is worked out on every click, even when the stage ignores it.
            CalculateScalingPercentage(ref xShift, ref yShift, ref HOffset, ref VOffset);

            // Anterior - Posterior
            if ((_Stage == AnalysisStage.AP1) ||
                (_Stage == AnalysisStage.AP2) ||
                (_Stage == AnalysisStage.AP3) ||
                (_Stage == AnalysisStage.AP4) ||
                (_Stage == AnalysisStage.AP5) ||
                (_Stage == AnalysisStage.AP6))
            {
                // The corrected point is both drawn and stored, so the red dot and the stored
                // coordinate match.
                Point clickPt = new Point(e.X + xShift + HOffset, e.Y + yShift + VOffset);
                // SoundPlayer.Play plays asynchronously, so the tick does not hold up the click
                // handling.
                SoundPlayer sound = new SoundPlayer(LayoutResources.tick);
                sound.Play();

                GraphicsUtil.DrawPoint(picFront, Color.Red, clickPt);

                // Points are filled strictly in order; each stage stores one slot and advances to
                // the next, so ApPoints[0] to [5] hold three consecutive pairs.
                if (_Stage == AnalysisStage.AP1)
                {
                    _model.ApPoints[0] = clickPt;
                    _Stage = AnalysisStage.AP2;
                }
                else if (_Stage == AnalysisStage.AP2)
                {
                    _model.ApPoints[1] = clickPt;
                    _Stage = AnalysisStage.AP3;
                    // After each completed pair a short red line is drawn on the small front
                    // model, connecting the two points just stored.
                    GraphicsUtil.DrawSmallLine(picModelFront, Color.Red, _model.ApPoints[0], _model.ApPoints[1], panel1);
                }
                else if (_Stage == AnalysisStage.AP3)
                {
                    _model.ApPoints[2] = clickPt;
                    _Stage = AnalysisStage.AP4;
                }
                else if (_Stage == AnalysisStage.AP4)
                {
                    _model.ApPoints[3] = clickPt;
                    _Stage = AnalysisStage.AP5;
                    GraphicsUtil.DrawSmallLine(picModelFront, Color.Red, _model.ApPoints[2], _model.ApPoints[3], panel1);
                }
                else if (_Stage == AnalysisStage.AP5)
                {
                    _model.ApPoints[4] = clickPt;
                    _Stage = AnalysisStage.AP6;
                }
                else if (_Stage == AnalysisStage.AP6)
                {
                    _model.ApPoints[5] = clickPt;
                    // Moving to Lateral1 hands input to the side image; the extra-point block
                    // below does not react on this same click because the stage is no longer an
                    // APX value.
                    _Stage = AnalysisStage.Lateral1;
                    picFront.Cursor = Cursors.Default;
                    picLateral.Cursor = Cursors.Cross;
                    GraphicsUtil.DrawSmallLine(picModelFront, Color.Red, _model.ApPoints[4], _model.ApPoints[5], panel1);
                    // Modal message, so the side picking starts only after it is confirmed.
                    MessageBox.Show(LanguageService.GetString("All_NowSelectLateralSidePointsOfAnalysis"), LanguageService.GetString("All_Info"));
                }
            }

            // Extra Points
            if ((_Stage == AnalysisStage.APX1) ||
               (_Stage == AnalysisStage.APX2) ||
               (_Stage == AnalysisStage.APX3) ||
               (_Stage == AnalysisStage.APX4))
            {
                Point clickPt = new Point(e.X + xShift + HOffset, e.Y + yShift + VOffset);
                SoundPlayer sound = new SoundPlayer(LayoutResources.tick);
                sound.Play();

                // Extra points are drawn in blue to tell them apart from the red analysis points.
                GraphicsUtil.DrawPoint(picFront, Color.Blue, clickPt);

                if (_Stage == AnalysisStage.APX1)
                {
                    _model.ApMarkerPoints[0] = clickPt;
                    _Stage = AnalysisStage.APX2;
                    MessageBox.Show(LanguageService.GetString("CynoTra_MsgExtraAppointmentSecondLine"), LanguageService.GetString("All_Info"));
                }
                else if (_Stage == AnalysisStage.APX2)
                {
                    _model.ApMarkerPoints[1] = clickPt;
                    _Stage = AnalysisStage.APX3;
                    MessageBox.Show(LanguageService.GetString("CynoTra_MsgExtraAppointmentThirdLine"), LanguageService.GetString("All_Info"));
                }
                else if (_Stage == AnalysisStage.APX3)
                {
                    _model.ApMarkerPoints[2] = clickPt;
                    _Stage = AnalysisStage.APX4;
                    MessageBox.Show(LanguageService.GetString("CynoTra_MsgExtraAppointmentFourthLine"), LanguageService.GetString("All_Info"));
                }
                else if (_Stage == AnalysisStage.APX4)
                {
                    // The fourth extra point ends the whole sequence: the stage returns to None
                    // and Analyze runs right away.
                    _model.ApMarkerPoints[3] = clickPt;
                    _Stage = AnalysisStage.None;
                    picFront.Cursor = Cursors.Default;
                    MessageBox.Show(LanguageService.GetString("CynoTra_MsgExtraAppointmentExtraPointTaken"), LanguageService.GetString("All_Info"));
                    Analyze();
                }
            }
        }

        /// <summary>
        /// Side image mouse click (lateral-medial).
        /// </summary>
        private void picLateral_MouseClick(object sender, MouseEventArgs e)
        {
            // Same offset and DPI correction as the front handler, but based on the side panel's
            // scroll bars.
            int HOffset = 0;
            int VOffset = 0;
            if (panel2.HorizontalScroll.Visible)
            {
                HOffset = -16;
            }
            if (panel2.VerticalScroll.Visible)
            {
                VOffset = -4;
            }
            int xShift = 12;
            int yShift = 1;
            CalculateScalingPercentage(ref xShift, ref yShift, ref HOffset, ref VOffset);

            // Lateral - Medial
            if ((_Stage == AnalysisStage.Lateral1) ||
                (_Stage == AnalysisStage.Lateral2) ||
                (_Stage == AnalysisStage.Lateral3) ||
                (_Stage == AnalysisStage.Lateral4))
            {
                Point clickPt = new Point(e.X + xShift + HOffset, e.Y + yShift + VOffset);

                SoundPlayer sound = new SoundPlayer(LayoutResources.tick);
                sound.Play();

                GraphicsUtil.DrawPoint(picLateral, Color.Red, clickPt);

                // Four side points are stored in order; from the second on, each is joined to the
                // previous one on the small side model, giving a chain of three segments.
                if (_Stage == AnalysisStage.Lateral1)
                {
                    _model.Lateral[0] = clickPt;
                    _Stage = AnalysisStage.Lateral2;
                }
                else if (_Stage == AnalysisStage.Lateral2)
                {
                    _model.Lateral[1] = clickPt;
                    _Stage = AnalysisStage.Lateral3;
                    GraphicsUtil.DrawSmallLine(picModelSide, Color.Red, _model.Lateral[0], _model.Lateral[1], panel2);
                }
                else if (_Stage == AnalysisStage.Lateral3)
                {
                    _model.Lateral[2] = clickPt;
                    _Stage = AnalysisStage.Lateral4;
                    GraphicsUtil.DrawSmallLine(picModelSide, Color.Red, _model.Lateral[1], _model.Lateral[2], panel2);
                }
                else if (_Stage == AnalysisStage.Lateral4)
                {
                    // The last point is stored before the final segment is drawn, since that
                    // segment uses Lateral[3].
                    _model.Lateral[3] = clickPt;

                    GraphicsUtil.DrawSmallLine(picModelSide, Color.Red, _model.Lateral[2], _model.Lateral[3], panel2);

                    // The stage is set to None before the prompts, so clicks on the side image are
                    // ignored from here on whichever answer is given.
                    _Stage = AnalysisStage.None;
                    picLateral.Cursor = Cursors.Default;
                    MessageBox.Show(LanguageService.GetString("All_AnalysisPointsAssigned"), LanguageService.GetString("All_Info"));

                    // Answering Yes defers the analysis until the four extra front points are
                    // taken; answering No analyzes immediately.
                    if (MessageBox.Show(LanguageService.GetString("CynoTra_MsgWantToSetExtraAppointment"),
                            LanguageService.GetString("CynoTra_MsgWantToSetExtraAppointmentTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show(LanguageService.GetString("CynoTra_MsgNowSelectPointsOfExtraAppointmentLine1"), LanguageService.GetString("All_Info"));
                        _Stage = AnalysisStage.APX1;
                        picFront.Cursor = Cursors.Cross;
                        // The flag is set only on this path, so Analyze draws blue marker lines
                        // only when extra points were requested.
                        _hasExtraPoints = true;
                        // Returning here skips Analyze; it runs later from the front handler after
                        // the fourth extra point.
                        return;
                    }

                    Analyze();
                }
            }
        }
        #endregion

        #region Analysis Handling

        private void Analyze()
        {
            // Configuration is reloaded first so the unit checks below use the current setting.
            CynoTraConfig.InstanceOf().LoadConfig();
            // Fills the head, thorax and pelvis angles and the other values read below and in
            // printing.
            _model.ComputeAngles();

            // Draw anterior/posterior analysis lines
            GraphicsUtil.DrawLine(picFront, Color.Red, _model.ApPoints[0], _model.ApPoints[1]);
            // The three front pairs become full red lines on the large front image.
            GraphicsUtil.DrawLine(picFront, Color.Red, _model.ApPoints[2], _model.ApPoints[3]);
            GraphicsUtil.DrawLine(picFront, Color.Red, _model.ApPoints[4], _model.ApPoints[5]);

            // Draw infinity lines
            DrawInfinity(_model.ApPoints[0], _model.ApPoints[1], _model.HeadAPAngle);
            // Each reference line is placed using the angle's sign for the same pair.
            DrawInfinity(_model.ApPoints[2], _model.ApPoints[3], _model.ThoraxAPAngle);
            DrawInfinity(_model.ApPoints[4], _model.ApPoints[5], _model.PelvisAPAngle);

            // Draw lateral/medial analysis lines
            GraphicsUtil.DrawLine(picLateral, Color.Red, _model.Lateral[0], _model.Lateral[1]);
            // The side points are joined as a chain: 0-1, 1-2, 2-3.
            GraphicsUtil.DrawLine(picLateral, Color.Red, _model.Lateral[1], _model.Lateral[2]);
            GraphicsUtil.DrawLine(picLateral, Color.Red, _model.Lateral[2], _model.Lateral[3]);
            // A vertical reference line goes from the last side point straight up to the top edge
            // of the image.
            Point ft = new Point(_model.Lateral[3].X, 0);


            // The unit setting only chooses the colour; with a value other than Cm or Inch the
            // vertical line is not drawn.
            if (CynoTraConfig.InstanceOf().Measurements == MeasurementType.Cm)
            {
                GraphicsUtil.DrawLine(picLateral, Color.LimeGreen, _model.Lateral[3], ft);
            }

            if (CynoTraConfig.InstanceOf().Measurements == MeasurementType.Inch)
            {
                GraphicsUtil.DrawLine(picLateral, Color.Black, _model.Lateral[3], ft);
            }

            // Draw extra point lines
            if (_hasExtraPoints)
            {
                // The four extra points are joined as a chain of three blue lines on the front
                // image.
                GraphicsUtil.DrawLine(picFront, Color.Blue, _model.ApMarkerPoints[0], _model.ApMarkerPoints[1]);
                GraphicsUtil.DrawLine(picFront, Color.Blue, _model.ApMarkerPoints[1], _model.ApMarkerPoints[2]);
                GraphicsUtil.DrawLine(picFront, Color.Blue, _model.ApMarkerPoints[2], _model.ApMarkerPoints[3]);
            }

            // The small skeleton previews switch to pictures for the configured unit; with neither
            // unit they keep their current images.
            if (CynoTraConfig.InstanceOf().Measurements == MeasurementType.Cm)
            {
                picSkelFrontSmall.Image = LayoutResources.Image040103;
                picSkelSideSmall.Image = LayoutResources.Image040205;
            }
            if (CynoTraConfig.InstanceOf().Measurements == MeasurementType.Inch)
            {
                picSkelFrontSmall.Image = LayoutResources.Image040102;
                picSkelSideSmall.Image = LayoutResources.Image040204;
            }

            // The small model pictures are replaced by images built from the computed angles, so
            // whatever they showed during point picking is replaced.
            picModelFront.Image =
                ImageLoader.BuildFrontImage(_model.HeadAPAngle, _model.ThoraxAPAngle, _model.PelvisAPAngle);
            picModelSide.Image =
                ImageLoader.BuildSideImage(_model.HeadTransAngle, _model.ThoraxTransAngle, _model.PelvisTransAngle);
            // Printing is enabled only here, so a report always follows a completed analysis.
            printPreviewItem.Enabled = true;
        }

        private void DrawInfinity(Point p1, Point p2, double angle)
        {
            Point lp = new Point(p1.X - 25, p1.Y);
            Point rp = new Point(p2.X + 25, p2.Y);

            int offset = Math.Abs(p1.Y - p2.Y) / 2;
            if (angle > 0.0)
            {
                lp.Y -= offset;
            }

            if (angle < 0.0)
            {
                lp.Y += offset;
            }

            // Both ends share one y value, so the line is always horizontal whatever the slope of
            // the pair.
            rp.Y = lp.Y;

            // As with the vertical side line, the unit setting only picks the colour, and nothing
            // is drawn for any other value.
            if (CynoTraConfig.InstanceOf().Measurements == MeasurementType.Cm)
            {
                GraphicsUtil.DrawLine(picFront, Color.LimeGreen, lp, rp);
            }
            if (CynoTraConfig.InstanceOf().Measurements == MeasurementType.Inch)
            {
                GraphicsUtil.DrawLine(picFront, Color.Black, lp, rp);
            }
        }

        #endregion

        #region Printing

        private void printPreviewItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait cursor stays until the preview is closed, since the preview dialog is
            // modal.
            Cursor.Current = Cursors.WaitCursor;

            // Every value below is passed by parameter name, so each name must exist in the report
            // definition.
            Report report = new Report();

            // Header
            report.Parameters["ClinicName"].Value = 
                CynoTraConfig.InstanceOf().ClinicName;
            report.Parameters["ClinicAddress"].Value = 
                CynoTraConfig.InstanceOf().Address;
            report.Parameters["ClinicInfo"].Value = 
                CynoTraConfig.InstanceOf().PhoneNumber;

            // Footer
            if (!string.IsNullOrEmpty(CynoTraConfig.InstanceOf().Footer))
            {
                // A configured footer takes precedence; an empty one falls back to the localized
                // information text.
                report.Parameters["AdditionalInfo"].Value = 
                    CynoTraConfig.InstanceOf().Footer;
            }
            else
            {
                report.Parameters["AdditionalInfo"].Value = LanguageService.GetString("CynoTra_InformationText");
            }

            report.Parameters["strDescription1"].Value =
                LanguageService.GetString("CynoTra_Descriptionlabel1");

             // This parameter receives the flag itself, while the detailed title is filled in only
             // when the flag is set.
             report.Parameters["strDescription3"].Value =
                CynoTraConfig.InstanceOf().ShowDoctorsNotes;
            if (CynoTraConfig.InstanceOf().ShowDoctorsNotes)
            {
                report.Parameters["strDescription3_details"].Value = 
                    LanguageService.GetString("CynoTra_DoctorNoteTitle");
            }

            // Header Images
            report.Parameters["HeaderImage"].Value = 
                LayoutResources.splash_p;
            // A configured logo path replaces the built-in splash image; the file is loaded
            // directly from that path.
            if (!string.IsNullOrEmpty(CynoTraConfig.InstanceOf().Logo))
            {
                report.Parameters["HeaderImage"].Value =
                    Image.FromFile(CynoTraConfig.InstanceOf().Logo);
            }

            // The report receives the current images of the control, including lines drawn during
            // the analysis.
            report.Parameters["ImageGr1"].Value =
                picModelFront.Image;
            report.Parameters["ImageGr2"].Value =
                picModelSide.Image;
            report.Parameters["ImageGrAng1"].Value =
                picSkelFrontSmall.Image;
            report.Parameters["ImageGrAng2"].Value =
                picSkelSideSmall.Image;
            report.Parameters["ImageGr"].Value =
                picFront.Image;
            report.Parameters["ImageGrLat"].Value =
                picLateral.Image;

            // With no patient selected the name stays empty and the caption still gets the current
            // date and time.
            string name = "";
            IEntityItem eItemPatient = Patient;
            if (eItemPatient != null)
                name = eItemPatient.Name;

            report.Parameters["lblInfoUserDate"].Value =
                string.Format(LanguageService.GetString("CynoTra_DocumentedByTextDateTimeCaption"),
                    name, DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());

            // Angle values are labelled with a fixed DEG suffix.
            report.Parameters["lblValRangMov"].Value =
                string.Format("   {0}   " + "DEG", _model.PostureScore);
            report.Parameters["lblValF"].Value =
                string.Format("   {0}   " + "DEG", _model.HeadAPAngle);
            report.Parameters["lblValA"].Value =
                string.Format("   {0}   " + "DEG", _model.PelvisAPAngle);
            report.Parameters["lblValO"].Value =
                string.Format("   {0}   " + "DEG", _model.ThoraxAPAngle);

            // Distance-type values are suffixed with the configured measurement setting, formatted
            // as text.
            report.Parameters["lblValP"].Value =
                string.Format("   {0}   " + CynoTraConfig.InstanceOf().Measurements, _model.HeadTransAngle);
            report.Parameters["lblValAA"].Value =
                string.Format("   {0}   " + CynoTraConfig.InstanceOf().Measurements, _model.PelvisTransAngle);
            report.Parameters["lblValOP"].Value =
                string.Format("   {0}   " + CynoTraConfig.InstanceOf().Measurements, _model.ThoraxTransAngle);

            report.Parameters["lblValTD1"].Value =
                string.Format("   {0}   " + "DEG", _model.FrontalDeviation);
            report.Parameters["lblValTD2"].Value =
                string.Format("   {0}   " + CynoTraConfig.InstanceOf().Measurements, _model.LateralDeviation);

            // A PDF copy is created and filed only when a patient is selected; otherwise only the
            // preview is shown.
            if (eItemPatient != null)
            {
                //Print And ADD to Patient
                string fileName = Disk.GetTempFileNameWithFullPath(Global.TempPath, "CynoTra.pdf");

                // Exporting happens before InsertDocument, which reads the file size and then
                // deletes the file.
                report.ExportToPdf(fileName, null);
                InsertDocument("CynoTra_DocumentReportName", fileName, eItemPatient);
            }

            // The preview opens after filing, so the stored PDF reflects the report before the
            // user sees it.
            report.ShowPreviewDialog();
            ((Image)report.Parameters["HeaderImage"].Value).Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The patient currently selected in the application
        /// </summary>
        private IEntityItem Patient
        {
            get
            {
                // Asks the patient module for its selected entities and casts the result to the
                // expected event-args type.
                ParameterEventArgs<IEntityItem[]> args =
                    (ParameterEventArgs<IEntityItem[]>)Actions.PerformAction("PatientModule", "GetSelectedEntities", this, null);
                // Returns the first entry whose type is Patient, or null when none of the selected
                // entities is a patient.
                return args.Value.FirstOrDefault(item => item.EntityType == EntityType.Patient);
            }
        }

        /// <summary>
        /// Stores the exported report as a document of the patient and removes the temporary file
        /// </summary>
        /// <param name="documentName">Name of the document</param>
        /// <param name="fileName">Path of the exported file</param>
        /// <param name="patient">Patient the document belongs to</param>
        private void InsertDocument(string documentName, string fileName, IEntityItem patient)
        {
            // The document is placed in the root folder of the patient's depot.
            FolderShort folderRoot = new DepotLoader(patient.Entity).FolderRoot;
            DocumentLong document = new DocumentLong();
            document.Document = new PELDEBEX.ServerCluster.Document.Document();
            document.Document.Name = documentName;
            // The size is read from the exported file, so the file must still exist at this point.
            document.Document.Size = new FileInfo(fileName).Length;
            document.FolderShort = folderRoot;
            document.TempLoc = fileName;

            // Links the new document to the patient; the document side uses Guid.Empty.
            ItemRelation relation = new ItemRelation(EntityType.Patient, patient.Id, ItemType.Document, Guid.Empty);
            document.ItemRelation = new ItemRelation[] { relation };

            FileUploadArgs uploadArgs = new FileUploadArgs(patient.Entity, BinaryFileUploadType.Document, documentName);
            string comment = LanguageService.GetString("CynoTra_DocumentComment");
            // The comment is created first, since its id is passed to the insert.
            Guid commentId = ServerProvider.Server.CommentDB.SetComment(comment, patient.Entity);
            // Inserting uses the temporary file path stored in TempLoc; the returned object
            // replaces the local one.
            document = ServerProvider.Server.DocumentDB.Insert(document, uploadArgs, commentId);

            // Clearing attributes such as read-only first lets the delete go through; any failure
            // is logged and does not stop the preview that follows.
            try
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
                File.Delete(fileName);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Could not delete the temporary report file");
            }
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// Displays the application about dialog
        /// </summary>
        private void aboutItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shown modally; the control waits until the dialog is closed.
            About dlg = new About();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Rotation of images
        /// </summary>
        private void rotateItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each image is rotated 90 degrees clockwise in place, including anything already
            // drawn on it; points stored in _model are not changed.
            picFront.SuspendLayout();
            picFront.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            picFront.ResumeLayout();
            picFront.PerformLayout();
            // Refresh repaints the control so the rotated bitmap is shown at once.
            picFront.Refresh();

            picLateral.SuspendLayout();
            picLateral.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            picLateral.ResumeLayout();
            picLateral.PerformLayout();
            picLateral.Refresh();
        }

        #endregion

        #region Capture

        /// <summary>
        /// Unlike the upload path, a single capture is enough to enable analysis, even if the side
        /// image is still the skeleton picture.
        /// </summary>
        private void cmdCaptureFront_Click(object sender, EventArgs e)
        {
            try
            {
                CaptureForm frm = new CaptureForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    picFront.Dock = DockStyle.None;
                    picFront.SizeMode = PictureBoxSizeMode.AutoSize;
                    // The captured image is assigned directly; the previous image is not disposed
                    // here.
                    picFront.Image = frm.CapturedImage;

                    analyzePostureItem.Enabled = true;
                }
            }
            catch
            {
                // Any exception while opening or using the capture form is shown as a webcam
                // connection message.
                MessageBox.Show(LanguageService.GetString("All_PleaseConnectWebCam"));
            }
        }

        private void cmdCaptureSide_Click(object sender, EventArgs e)
        {
            try
            {
                CaptureForm frm = new CaptureForm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    picLateral.Dock = DockStyle.None;
                    picLateral.SizeMode = PictureBoxSizeMode.AutoSize;
                    picLateral.Image = frm.CapturedImage;

                    analyzePostureItem.Enabled = true;
                }
            }
            catch
            {
                // Same handling as the front capture: any failure yields the webcam message.
                MessageBox.Show(LanguageService.GetString("All_PleaseConnectWebCam"));
            }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Specifies if mode is disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; it owns the bar manager created with
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls and releases the window handle.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Registers the components of the control
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dlgOpenImageFile = new System.Windows.Forms.OpenFileDialog();
            this.grpFront = new System.Windows.Forms.GroupBox();
            this.cmdCaptureFront = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picFront = new System.Windows.Forms.PictureBox();
            this.grpLateral = new System.Windows.Forms.GroupBox();
            this.cmdCaptureSide = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picLateral = new System.Windows.Forms.PictureBox();
            this.picModelSide = new System.Windows.Forms.PictureBox();
            this.picModelFront = new System.Windows.Forms.PictureBox();
            this.picSkelSideSmall = new System.Windows.Forms.PictureBox();
            this.picSkelFrontSmall = new System.Windows.Forms.PictureBox();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.uploadFrontImgItem = new DevExpress.XtraBars.BarButtonItem();
            this.analyzePostureItem = new DevExpress.XtraBars.BarButtonItem();
            this.printPreviewItem = new DevExpress.XtraBars.BarButtonItem();
            this.aboutItem = new DevExpress.XtraBars.BarButtonItem();
            this.rotateItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetItem = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.grpFront.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFront)).BeginInit();
            this.grpLateral.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModelSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModelFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkelSideSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkelFrontSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // dlgOpenImageFile
            // 
            this.dlgOpenImageFile.DefaultExt = "jpg";
            this.dlgOpenImageFile.FileName = "Imagen";
            this.dlgOpenImageFile.Filter = "Imagenes Corporales (*.jpg;*.gif;*.bmp;*.png)|*.jpg;*.gif;*.bmp;*.png|Imágenes J" +
    "PEG (*.jpg)|*.jpg|Imágenes GIF (*.*.gif)|*.gif|Imágenes Bitmaps (*.*.bmp,*.*.png)" +
    "|*.bmp;*.png";
            this.dlgOpenImageFile.Title = "Select image";
            // 
            // grpFront
            // 
            this.grpFront.Controls.Add(this.cmdCaptureFront);
            this.grpFront.Controls.Add(this.panel1);
            this.grpFront.Location = new System.Drawing.Point(3, 34);
            this.grpFront.Name = "grpFront";
            this.grpFront.Size = new System.Drawing.Size(266, 657);
            this.grpFront.TabIndex = 9;
            this.grpFront.TabStop = false;
            this.grpFront.Text = "Frontal";
            // 
            // cmdCaptureFront
            // 
            this.cmdCaptureFront.Location = new System.Drawing.Point(180, 0);
            this.cmdCaptureFront.Name = "cmdCaptureFront";
            this.cmdCaptureFront.Size = new System.Drawing.Size(75, 20);
            this.cmdCaptureFront.TabIndex = 5;
            this.cmdCaptureFront.Text = "Capture";
            this.cmdCaptureFront.Click += new System.EventHandler(this.cmdCaptureFront_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.picFront);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 638);
            this.panel1.TabIndex = 2;
            // 
            // picFront
            // 
            this.picFront.Image = global::PELDEBEX.CynoTra.Viewer.Properties.Resources.skel_front;
            this.picFront.Location = new System.Drawing.Point(0, 0);
            this.picFront.Name = "picFront";
            this.picFront.Size = new System.Drawing.Size(252, 630);
            this.picFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picFront.TabIndex = 1;
            this.picFront.TabStop = false;
            this.picFront.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picFront_MouseClick);
            // 
            // grpLateral
            // 
            this.grpLateral.Controls.Add(this.cmdCaptureSide);
            this.grpLateral.Controls.Add(this.panel2);
            this.grpLateral.Location = new System.Drawing.Point(275, 34);
            this.grpLateral.Name = "grpLateral";
            this.grpLateral.Size = new System.Drawing.Size(266, 657);
            this.grpLateral.TabIndex = 10;
            this.grpLateral.TabStop = false;
            this.grpLateral.Text = "Lateral";
            // 
            // cmdCaptureSide
            // 
            this.cmdCaptureSide.Location = new System.Drawing.Point(180, 0);
            this.cmdCaptureSide.Name = "cmdCaptureSide";
            this.cmdCaptureSide.Size = new System.Drawing.Size(75, 20);
            this.cmdCaptureSide.TabIndex = 5;
            this.cmdCaptureSide.Text = "Capture";
            this.cmdCaptureSide.Click += new System.EventHandler(this.cmdCaptureSide_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.picLateral);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 638);
            this.panel2.TabIndex = 3;
            // 
            // picLateral
            // 
            this.picLateral.Image = global::PELDEBEX.CynoTra.Viewer.Properties.Resources.skel_side;
            this.picLateral.Location = new System.Drawing.Point(0, 0);
            this.picLateral.Name = "picLateral";
            this.picLateral.Size = new System.Drawing.Size(252, 630);
            this.picLateral.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLateral.TabIndex = 2;
            this.picLateral.TabStop = false;
            this.picLateral.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picLateral_MouseClick);
            // 
            // picModelSide
            // 
            this.picModelSide.Image = global::PELDEBEX.CynoTra.Viewer.Properties.Resources.model_side;
            this.picModelSide.Location = new System.Drawing.Point(679, 374);
            this.picModelSide.Name = "picModelSide";
            this.picModelSide.Size = new System.Drawing.Size(126, 312);
            this.picModelSide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picModelSide.TabIndex = 5;
            this.picModelSide.TabStop = false;
            // 
            // picModelFront
            // 
            this.picModelFront.Image = global::PELDEBEX.CynoTra.Viewer.Properties.Resources.model_front;
            this.picModelFront.Location = new System.Drawing.Point(547, 374);
            this.picModelFront.Name = "picModelFront";
            this.picModelFront.Size = new System.Drawing.Size(126, 312);
            this.picModelFront.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picModelFront.TabIndex = 4;
            this.picModelFront.TabStop = false;
            // 
            // picSkelSideSmall
            // 
            this.picSkelSideSmall.Image = global::PELDEBEX.CynoTra.Viewer.Properties.Resources.skel_side_small;
            this.picSkelSideSmall.Location = new System.Drawing.Point(679, 53);
            this.picSkelSideSmall.Name = "picSkelSideSmall";
            this.picSkelSideSmall.Size = new System.Drawing.Size(126, 315);
            this.picSkelSideSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSkelSideSmall.TabIndex = 3;
            this.picSkelSideSmall.TabStop = false;
            // 
            // picSkelFrontSmall
            // 
            this.picSkelFrontSmall.Image = global::PELDEBEX.CynoTra.Viewer.Properties.Resources.skel_front_small;
            this.picSkelFrontSmall.Location = new System.Drawing.Point(547, 53);
            this.picSkelFrontSmall.Name = "picSkelFrontSmall";
            this.picSkelFrontSmall.Size = new System.Drawing.Size(126, 315);
            this.picSkelFrontSmall.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSkelFrontSmall.TabIndex = 2;
            this.picSkelFrontSmall.TabStop = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.uploadFrontImgItem,
            this.analyzePostureItem,
            this.printPreviewItem,
            this.resetItem,
            this.aboutItem,
            this.rotateItem});
            this.barManager1.MaxItemId = 6;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.uploadFrontImgItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.analyzePostureItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printPreviewItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.rotateItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.aboutItem)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // uploadFrontImgItem
            // 
            this.uploadFrontImgItem.Caption = "Upload";
            this.uploadFrontImgItem.Id = 0;
            this.uploadFrontImgItem.Name = "uploadFrontImgItem";
            this.uploadFrontImgItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.uploadFrontImgItem_ItemClick);
            // 
            // analyzePostureItem
            // 
            this.analyzePostureItem.Caption = "Analyze";
            this.analyzePostureItem.Enabled = false;
            this.analyzePostureItem.Id = 1;
            this.analyzePostureItem.Name = "analyzePostureItem";
            this.analyzePostureItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.analyzePostureItem_ItemClick);
            // 
            // printPreviewItem
            // 
            this.printPreviewItem.Caption = "Print";
            this.printPreviewItem.Enabled = false;
            this.printPreviewItem.Id = 2;
            this.printPreviewItem.Name = "printPreviewItem";
            this.printPreviewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreviewItem_ItemClick);
            // 
            // aboutItem
            // 
            this.aboutItem.Caption = "Information";
            this.aboutItem.Id = 4;
            this.aboutItem.Name = "aboutItem";
            this.aboutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.aboutItem_ItemClick);
            // 
            // rotateItem
            // 
            this.rotateItem.Caption = "Rotate";
            this.rotateItem.Id = 5;
            this.rotateItem.Name = "rotateItem";
            this.rotateItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rotateItem_ItemClick);
            // 
            // resetItem
            // 
            this.resetItem.Caption = "Reset";
            this.resetItem.Id = 3;
            this.resetItem.Name = "resetItem";
            this.resetItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetItem_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(820, 29);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 694);
            this.barDockControl2.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 29);
            this.barDockControl3.Size = new System.Drawing.Size(0, 665);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(820, 29);
            this.barDockControl4.Size = new System.Drawing.Size(0, 665);
            // 
            // PostureControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpLateral);
            this.Controls.Add(this.grpFront);
            this.Controls.Add(this.picModelSide);
            this.Controls.Add(this.picModelFront);
            this.Controls.Add(this.picSkelSideSmall);
            this.Controls.Add(this.picSkelFrontSmall);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "PostureControl";
            this.Size = new System.Drawing.Size(820, 694);
            this.grpFront.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFront)).EndInit();
            this.grpLateral.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModelSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picModelFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkelSideSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkelFrontSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

    }
}
