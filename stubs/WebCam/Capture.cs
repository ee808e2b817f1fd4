// Stands in for the webcam driver PELDEBEX.Library.WebCam.Capture. A camera is a device, which is not rebuilt
// here: this is a plain stand-in whose "camera" is the picture file named by the environment variable
// CYNOTRA_WEBCAM_PICTURE. It gives that picture as frames laid out as a camera driver gives them:
// 24-bit BGR, bottom-up (last row first), rows padded to 4 bytes.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PELDEBEX.Library.WebCam
{
    /// <summary>
    /// A webcam: shows its picture in a preview box and takes frames.
    /// </summary>
    public class Capture : IDisposable
    {
        /// <summary>
        /// Environment variable naming the picture file that the camera sees.
        /// </summary>
        public const string PictureVariable = "CYNOTRA_WEBCAM_PICTURE";

        private readonly PictureBox _preview;
        private Bitmap _frame;

        /// <summary>
        /// Opens camera <paramref name="device"/> at <paramref name="width"/> x <paramref name="height"/>
        /// and shows its picture in <paramref name="preview"/>.
        /// </summary>
        /// <param name="device">Index of the camera; there is one, 0.</param>
        /// <param name="width">Frame width in pixels.</param>
        /// <param name="height">Frame height in pixels.</param>
        /// <param name="bitsPerPixel">Bits per pixel of the frames; 24.</param>
        /// <param name="preview">Box that shows the camera's picture, or null.</param>
        /// <exception cref="InvalidOperationException">There is no such camera: the picture is not set or can't be read.</exception>
        public Capture(int device, int width, int height, int bitsPerPixel, PictureBox preview)
        {
            if (width <= 0 || height <= 0)
            {
                throw new ArgumentOutOfRangeException(width <= 0 ? nameof(width) : nameof(height), "The frame size must be positive.");
            }
            if (bitsPerPixel != 24)
            {
                throw new NotSupportedException($"The camera gives 24-bit frames, not {bitsPerPixel}-bit ones.");
            }
            if (device != 0)
            {
                throw new InvalidOperationException($"There is no camera {device}.");
            }

            string path = Environment.GetEnvironmentVariable(PictureVariable);
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new InvalidOperationException($"No camera: {PictureVariable} names no picture.");
            }

            _frame = LoadFrame(path, width, height);
            Width = width;
            Height = height;
            Stride = (width * 3 + 3) & ~3;

            _preview = preview;
            if (_preview != null)
            {
                _preview.Image = _frame;
            }
        }

        /// <summary>
        /// Frame width in pixels.
        /// </summary>
        public int Width { get; }

        /// <summary>
        /// Frame height in pixels.
        /// </summary>
        public int Height { get; }

        /// <summary>
        /// Bytes per row of a frame buffer, a multiple of 4.
        /// </summary>
        public int Stride { get; }

        /// <summary>
        /// Takes a frame: a new buffer of <see cref="Stride"/> x <see cref="Height"/> bytes, 24-bit BGR,
        /// bottom-up (the last row first). The caller frees it with <see cref="Marshal.FreeCoTaskMem"/>.
        /// </summary>
        public IntPtr Click()
        {
            if (_frame == null)
            {
                throw new ObjectDisposedException(nameof(Capture));
            }

            // The frame is kept as 32-bit BGRA (what the preview box can show); a frame buffer is 24-bit BGR.
            BitmapData data = _frame.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            IntPtr buffer = Marshal.AllocCoTaskMem(Stride * Height);
            try
            {
                byte[] source = new byte[Width * 4];
                byte[] row = new byte[Stride];
                for (int y = 0; y < Height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, source, 0, source.Length);
                    for (int x = 0; x < Width; x++)
                    {
                        row[x * 3] = source[x * 4];
                        row[x * 3 + 1] = source[x * 4 + 1];
                        row[x * 3 + 2] = source[x * 4 + 2];
                    }
                    Marshal.Copy(row, 0, buffer + (Height - 1 - y) * Stride, Stride);
                }
            }
            catch
            {
                Marshal.FreeCoTaskMem(buffer);
                throw;
            }
            finally
            {
                _frame.UnlockBits(data);
            }
            return buffer;
        }

        /// <summary>
        /// Closes the camera and clears its picture from the preview box.
        /// </summary>
        public void Dispose()
        {
            if (_frame == null)
            {
                return;
            }
            if (_preview != null && !_preview.IsDisposed && _preview.Image == _frame)
            {
                _preview.Image = null;
            }
            _frame.Dispose();
            _frame = null;
        }

        private static Bitmap LoadFrame(string path, int width, int height)
        {
            try
            {
                using (var stream = new MemoryStream(File.ReadAllBytes(path)))
                using (Image picture = Image.FromStream(stream))
                {
                    // 32-bit: Mono's libgdiplus draws no 24-bit bitmap on screen. Opaque: a camera has no transparency.
                    var frame = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                    try
                    {
                        using (Graphics graphics = Graphics.FromImage(frame))
                        using (var attributes = new ImageAttributes())
                        {
                            graphics.Clear(Color.Black);
                            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                            // Repeat the edge pixels instead of blending the border with nothing.
                            attributes.SetWrapMode(WrapMode.TileFlipXY);
                            graphics.DrawImage(picture, new Rectangle(0, 0, width, height),
                                0, 0, picture.Width, picture.Height, GraphicsUnit.Pixel, attributes);
                        }
                        return frame;
                    }
                    catch
                    {
                        frame.Dispose();
                        throw;
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException ||
                                       ex is OutOfMemoryException || ex is ExternalException || ex is NotSupportedException)
            {
                throw new InvalidOperationException($"No camera: the picture {path} can't be read.", ex);
            }
        }
    }
}
