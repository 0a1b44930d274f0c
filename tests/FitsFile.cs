using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Guider.Tests
{
    /// <summary>Writes 16-bit FITS images of stars for the tests.</summary>
    static class FitsFile
    {
        public const int Width = 640, Height = 480;

        /// <summary>A star: centre, spread along and across its axis, the axis's angle in degrees.</summary>
        public struct Star
        {
            public double X, Y, Along, Across, Angle;
        }

        /// <summary>
        /// One star in each corner of the frame, moved by (dx, dy), with the given shape; the axis of the
        /// top-right and bottom-left stars is mirrored, so that an angle of 45 points each to the centre.
        /// </summary>
        public static Star[] Corners(double dx = 0, double dy = 0, double along = 1.2, double across = 1.2, double angle = 0) =>
            new[] { (96, 80), (544, 80), (96, 400), (544, 400) }
                .Select((c, i) => new Star { X = c.Item1 + dx, Y = c.Item2 + dy, Along = along, Across = across, Angle = i == 1 || i == 2 ? 180 - angle : angle }).ToArray();

        public static void Write(string path, params Star[] stars)
        {
            var header = new StringBuilder();
            foreach (string card in new[] { "SIMPLE  =                    T", "BITPIX  =                   16", "NAXIS   =                    2",
                "NAXIS1  = " + Width.ToString().PadLeft(20), "NAXIS2  = " + Height.ToString().PadLeft(20), "END" })
            {
                header.Append(card.PadRight(80));
            }
            while (header.Length % 2880 != 0)
            {
                header.Append(' ');
            }
            byte[] head = Encoding.ASCII.GetBytes(header.ToString());
            int dataLength = (2 * Width * Height + 2879) / 2880 * 2880;
            byte[] file = new byte[head.Length + dataLength];
            head.CopyTo(file, 0);
            for (int y = 0; y < Height; y++)
            {
                for (int x = 0; x < Width; x++)
                {
                    double value = 1000;
                    foreach (Star s in stars)
                    {
                        double a = s.Angle * Math.PI / 180, u = (x - s.X) * Math.Cos(a) + (y - s.Y) * Math.Sin(a), v = -(x - s.X) * Math.Sin(a) + (y - s.Y) * Math.Cos(a);
                        value += 20000 * Math.Exp(-u * u / (2 * s.Along * s.Along) - v * v / (2 * s.Across * s.Across));
                    }
                    short stored = (short)Math.Min(value, short.MaxValue);
                    int at = head.Length + 2 * (y * Width + x);
                    file[at] = (byte)(stored >> 8);
                    file[at + 1] = (byte)stored;
                }
            }
            File.WriteAllBytes(path, file);
        }
    }
}
