/*
 * Lets the user take one still from a live webcam view, keep its central band and return it to the
 * caller through CapturedImage. The constructor creates the Capture bound to pictureBox, then
 * resetView places four black marker panels at the crop edges. The rotate button flips _portrait,
 * which switches both the markers and cutCenterImage between keeping the middle half of the width
 * and the middle half of the height. Accept grabs a frame with capture(), crops it, sets
 * DialogResult to OK and closes; the Closed handler then disposes the Capture and frees the last
 * frame buffer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PELDEBEX.Library.WebCam;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;

namespace PELDEBEX.CynoTra.Viewer
{
	/// <summary>
	/// Summary description for CaptureForm.
	/// </summary>
	public class CaptureForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox;
		/// <summary>
		/// Frame buffer from Capture.Click, released with Marshal.FreeCoTaskMem before the next
		/// capture and on close, so at most one is held at a time.
		/// </summary>
		private System.IntPtr _data = System.IntPtr.Zero;
		private readonly Capture _capture;
		/// <summary>
		/// False keeps the middle half of the width; true keeps the middle half of the height and
		/// turns the result 90 degrees.
		/// </summary>
		private bool _portrait = false;
		private System.Drawing.Image _image;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem btnAcceptCapture;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private System.Windows.Forms.GroupBox groupBoxImage;
		private System.Windows.Forms.Panel panelLeftTop;
		private System.Windows.Forms.Panel panelRightBottom;
		private System.Windows.Forms.Panel panelRightTop;
		private System.Windows.Forms.Panel panelBottomLeft;
		private DevExpress.XtraBars.BarButtonItem barButtonRotate90;

		public CaptureForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this._data = System.IntPtr.Zero;
			this.Text = PELDEBEX.Client.Language.LanguageService.GetString("IDS_CAPTURE_FORM_TITLE");
			this.groupBoxImage.Text = PELDEBEX.Client.Language.LanguageService.GetString("IDS_CAPTURE_PANEL");
			btnAcceptCapture.Caption = PELDEBEX.Client.Language.LanguageService.GetString("IDS_CAPTURE_FORM_TITLE");
			barButtonRotate90.Caption = PELDEBEX.Client.Language.LanguageService.GetString("IDS_CAPTURE_ROTATE90");

			// Created after InitializeComponent because it draws into pictureBox, which must
			// already exist.
			this._capture = new Capture(0, 640, 480, 24, this.pictureBox);

			// Replaces the designer's marker positions with ones computed from pictureBox's size,
			// so it must run after InitializeComponent.
			resetView();
		}

		/// <summary>
		/// CapturedImage is drawn into its own bitmap, so freeing the frame buffer here leaves it
		/// intact.
		/// </summary>
		private void fmCapture_Closed(object obj, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Free resources.
			this._capture.Dispose();

			if(this._data != System.IntPtr.Zero)
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(this._data);
				this._data = System.IntPtr.Zero;
			}
		}

		/// <summary>
		/// Returns a Bitmap over the latest frame in _data, with the wait cursor shown meanwhile;
		/// its pixels must be copied before the next capture or close frees the buffer.
		/// </summary>
		private System.Drawing.Image capture()
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			if(this._data != System.IntPtr.Zero)
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(this._data);
				this._data = System.IntPtr.Zero;
			}

			this._data = this._capture.Click();

			// This Bitmap constructor reads pixels straight from _data rather than copying them,
			// using the capture's stride as the row length.
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(this._capture.Width, this._capture.Height, this._capture.Stride, System.Drawing.Imaging.PixelFormat.Format24bppRgb, this._data);
			// A 180-degree turn plus a horizontal flip amounts to a vertical flip, reversing the
			// row order.
			image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			return image;
		}

		private void barButtonAccept_ItemClick(object obj, DevExpress.XtraBars.ItemClickEventArgs evt)
		{
			// CapturedImage is set before DialogResult so the caller can read it as soon as the
			// dialog returns OK.
			this.CapturedImage = cutCenterImage(capture());
			this.DialogResult = DialogResult.OK;
			this.Close();

		}

		/// <summary>
		/// Keeps the middle half along one axis by skipping 25 percent at each end and drawing the
		/// rest into a new bitmap. Landscape example: a 640x480 frame gives nMargin 160 and
		/// nCutWidth 320, so source x 160 to 479 becomes a 320x480 image.
		/// </summary>
		System.Drawing.Image cutCenterImage(System.Drawing.Image image)
		{		
			if(this._portrait ==false)
			{
				int nMargin = image.Width * 25 / 100;
				int nCutWidth = image.Width - nMargin - nMargin;
				Bitmap bmpCaptureImage = new Bitmap(nCutWidth, image.Height);
				Graphics graChart = System.Drawing.Graphics.FromImage(bmpCaptureImage);

				graChart.DrawImage(image, new Rectangle(0, 0, nCutWidth, image.Height), new Rectangle(nMargin, 0, nCutWidth, image.Height), GraphicsUnit.Pixel);
				graChart.Flush();
				graChart.Dispose();
				return bmpCaptureImage;
			}
			else
			{
				// Same crop down the height: 480 rows give nMargin 120 and a 240-row band, drawn
				// into a 640x240 bitmap.
				int nMargin = image.Height * 25 / 100;
				int nCutWidth = image.Height - nMargin - nMargin;
				Bitmap bmpCaptureImage = new Bitmap(image.Width, nCutWidth);
				Graphics graChart = System.Drawing.Graphics.FromImage(bmpCaptureImage);

				graChart.DrawImage(image, new Rectangle(0, 0, image.Width, nCutWidth), new Rectangle(0, nMargin, image.Width, nCutWidth), GraphicsUnit.Pixel);
				graChart.Flush();
				graChart.Dispose();
				// Turning the band 90 degrees makes the 640x240 example a 240x640 upright image.
				bmpCaptureImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
				return bmpCaptureImage;
			}
		}

		/// <summary>
		/// Places the four black panels, 4x24 or 24x4, at the edges of the band cutCenterImage
		/// keeps, in group box coordinates. Landscape with the 640x480 pictureBox: blackMargin 160,
		/// left markers at x 160, right at x 480, tops at y 19, bottoms at 480 - 24 + 19 = 475.
		/// </summary>
		void resetView()
		{
			if(this._portrait == false /*landscape*/)
			{
				int blackMargin = pictureBox.Width * 25 / 100;
				panelLeftTop.Size = new System.Drawing.Size(4, 24);
				panelBottomLeft.Size = new System.Drawing.Size(4, 24);
				panelRightTop.Size = new System.Drawing.Size(4, 24);
				panelRightBottom.Size = new System.Drawing.Size(4, 24);

				panelLeftTop.Location = new System.Drawing.Point(blackMargin, 19);
				panelBottomLeft.Location = new System.Drawing.Point(panelLeftTop.Left, pictureBox.Height - panelBottomLeft.Height + 19);

				panelRightTop.Location = new System.Drawing.Point(pictureBox.Width - blackMargin, 19);
				panelRightBottom.Location = new System.Drawing.Point(panelRightTop.Left, panelBottomLeft.Top);
			}
			else
			{
				// Portrait: blackMargin 120, so the markers sit at y 120 and y 360, on the left at
				// x 6 and on the right at 640 - 24 + 6 = 622.
				int blackMargin = pictureBox.Height * 25 / 100;
				panelLeftTop.Size = new System.Drawing.Size(24,4);
				panelBottomLeft.Size = new System.Drawing.Size(24,4);
				panelRightTop.Size = new System.Drawing.Size(24,4);
				panelRightBottom.Size = new System.Drawing.Size(24,4);

				panelLeftTop.Location = new System.Drawing.Point(6, blackMargin);
				panelBottomLeft.Location = new System.Drawing.Point(pictureBox.Width - panelBottomLeft.Width+6, blackMargin);
			
				panelRightTop.Location = new System.Drawing.Point(6, pictureBox.Height - blackMargin);
				panelRightBottom.Location = new System.Drawing.Point(panelBottomLeft.Left, panelRightTop.Top);
			}
		}

		public System.Drawing.Image CapturedImage
		{
			get { return this._image; }
			private set { this._image = value; }
		}

		/// <summary>
		/// Only the overlay changes here; the new orientation affects the image at the next accept.
		/// </summary>
		private void barButtonRotate90_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			_portrait = !_portrait;
			resetView();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.btnAcceptCapture = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonRotate90 = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.groupBoxImage = new System.Windows.Forms.GroupBox();
			this.panelRightBottom = new System.Windows.Forms.Panel();
			this.panelRightTop = new System.Windows.Forms.Panel();
			this.panelBottomLeft = new System.Windows.Forms.Panel();
			this.panelLeftTop = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.groupBoxImage.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(6, 19);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(640, 480);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAcceptCapture,
            this.barButtonRotate90});
			this.barManager1.MaxItemId = 2;
			// 
			// bar2
			// 
			this.bar2.BarName = "Custom 2";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAcceptCapture),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonRotate90)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Custom 2";
			// 
			// btnAcceptCapture
			// 
			this.btnAcceptCapture.Caption = "수용";
			this.btnAcceptCapture.Id = 0;
			this.btnAcceptCapture.Name = "btnAcceptCapture";
			this.btnAcceptCapture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAccept_ItemClick);
			// 
			// barButtonRotate90
			// 
			this.barButtonRotate90.Caption = "90도로 회전";
			this.barButtonRotate90.Id = 1;
			this.barButtonRotate90.Name = "barButtonRotate90";
			this.barButtonRotate90.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonRotate90_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(675, 29);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 547);
			this.barDockControlBottom.Size = new System.Drawing.Size(675, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 518);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(675, 29);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 518);
			// 
			// groupBoxImage
			// 
			this.groupBoxImage.Controls.Add(this.panelRightBottom);
			this.groupBoxImage.Controls.Add(this.panelRightTop);
			this.groupBoxImage.Controls.Add(this.panelBottomLeft);
			this.groupBoxImage.Controls.Add(this.panelLeftTop);
			this.groupBoxImage.Controls.Add(this.pictureBox);
			this.groupBoxImage.Location = new System.Drawing.Point(12, 35);
			this.groupBoxImage.Name = "groupBoxImage";
			this.groupBoxImage.Size = new System.Drawing.Size(656, 508);
			this.groupBoxImage.TabIndex = 5;
			this.groupBoxImage.TabStop = false;
			this.groupBoxImage.Text = "카메라화면";
			// 
			// panelRightBottom
			// 
			this.panelRightBottom.BackColor = System.Drawing.Color.Black;
			this.panelRightBottom.Location = new System.Drawing.Point(519, 417);
			this.panelRightBottom.Margin = new System.Windows.Forms.Padding(0, 0, 128, 0);
			this.panelRightBottom.Name = "panelRightBottom";
			this.panelRightBottom.Size = new System.Drawing.Size(4, 24);
			this.panelRightBottom.TabIndex = 3;
			// 
			// panelRightTop
			// 
			this.panelRightTop.BackColor = System.Drawing.Color.Black;
			this.panelRightTop.Location = new System.Drawing.Point(519, 19);
			this.panelRightTop.Margin = new System.Windows.Forms.Padding(0, 0, 128, 0);
			this.panelRightTop.Name = "panelRightTop";
			this.panelRightTop.Size = new System.Drawing.Size(4, 24);
			this.panelRightTop.TabIndex = 2;
			// 
			// panelBottomLeft
			// 
			this.panelBottomLeft.BackColor = System.Drawing.Color.Black;
			this.panelBottomLeft.Location = new System.Drawing.Point(131, 417);
			this.panelBottomLeft.Margin = new System.Windows.Forms.Padding(128, 0, 0, 0);
			this.panelBottomLeft.Name = "panelBottomLeft";
			this.panelBottomLeft.Size = new System.Drawing.Size(4, 24);
			this.panelBottomLeft.TabIndex = 2;
			// 
			// panelLeftTop
			// 
			this.panelLeftTop.BackColor = System.Drawing.Color.Black;
			this.panelLeftTop.Location = new System.Drawing.Point(131, 19);
			this.panelLeftTop.Margin = new System.Windows.Forms.Padding(128, 0, 0, 0);
			this.panelLeftTop.Name = "panelLeftTop";
			this.panelLeftTop.Size = new System.Drawing.Size(4, 24);
			this.panelLeftTop.TabIndex = 1;
			// 
			// CaptureForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(675, 547);
			this.Controls.Add(this.groupBoxImage);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CaptureForm";
			this.Text = "사진촬영";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fmCapture_Closed);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.groupBoxImage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
