// Stands in for the webcam driver PELDEBEX.Library.WebCam.Capture. Its "camera" is the picture file named by env
// CYNOTRA_WEBCAM_PICTURE. Frames come in the layout in which Mono's libgdiplus reads a Format24bppRgb buffer:
// bottom-up rows (last row first), 4 bytes a pixel (B, G, R, unused), Stride = Width * 4.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PELDEBEX.Library.WebCam
{
    public class Capture : IDisposable
    {
        private readonly PictureBox _preview;
        private readonly Bitmap _picture;

        /// <summary>Loads the camera's picture scaled to width x height and shows it in the preview.</summary>
        public Capture(int device, int width, int height, int bitsPerPixel, PictureBox preview)
        {
            string path = Environment.GetEnvironmentVariable("CYNOTRA_WEBCAM_PICTURE");
            if (string.IsNullOrEmpty(path))
            {
                throw new InvalidOperationException("No camera: CYNOTRA_WEBCAM_PICTURE is not set.");
            }
            using (Image picture = Image.FromFile(path))
            {
                _picture = new Bitmap(picture, width, height);
            }
            Width = width;
            Height = height;
            Stride = width * 4;
            _preview = preview;
            _preview.Image = _picture;
        }

        public int Width { get; }

        public int Height { get; }

        public int Stride { get; }

        /// <summary>A new frame buffer, allocated with Marshal.AllocCoTaskMem; the caller frees it.</summary>
        public IntPtr Click()
        {
            BitmapData data = _picture.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);
            IntPtr frame = Marshal.AllocCoTaskMem(Stride * Height);
            byte[] row = new byte[Stride];
            for (int y = 0; y < Height; y++)
            {
                Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, Stride);
                Marshal.Copy(row, 0, frame + (Height - 1 - y) * Stride, Stride);
            }
            _picture.UnlockBits(data);
            return frame;
        }

        public void Dispose()
        {
            _preview.Image = null;
            _picture.Dispose();
        }
    }
}
