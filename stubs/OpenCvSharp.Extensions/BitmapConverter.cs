// Stand-in for the OpenCvSharp4.Extensions package, which is not served: the one conversion the
// guider calls, from an 8-bit grey or BGR Mat to a Bitmap.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        /// <summary>Copies a CV_8UC1 or CV_8UC3 Mat into a new 24-bit Bitmap, pixel for pixel.</summary>
        public static Bitmap ToBitmap(this Mat src)
        {
            int channels = src.Channels();
            if (src.Depth() != MatType.CV_8U || (channels != 1 && channels != 3))
            {
                throw new ArgumentException("Only CV_8UC1 and CV_8UC3 Mats are converted");
            }
            int width = src.Width, height = src.Height;
            var bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            byte[] source = new byte[width * channels];
            byte[] row = new byte[data.Stride];
            for (int y = 0; y < height; y++)
            {
                Marshal.Copy(src.Ptr(y), source, 0, source.Length);
                for (int x = 0; x < width; x++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        row[x * 3 + c] = source[x * channels + (channels == 3 ? c : 0)];
                    }
                }
                Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }
}
