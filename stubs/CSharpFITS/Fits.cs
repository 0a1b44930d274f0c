// Stand-in for the CSharpFITS library (namespace nom.tam.fits): reads the primary HDU of a FITS
// file, 16-bit images only, with just the members the guider calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace nom.tam.fits
{
    public class BasicHDU
    {
        /// <summary>The data: one short[] a row.</summary>
        public object Kernel { get; internal set; }

        /// <summary>The axis lengths, rows first: { NAXIS2, NAXIS1 }.</summary>
        public int[] Axes { get; internal set; }
    }

    public class FitsException : Exception
    {
        public FitsException(string message) : base(message) { }
    }

    public class Fits
    {
        const int Block = 2880, Card = 80;
        readonly BasicHDU hdu;

        /// <summary>Reads and checks the whole file: the header's cards up to END and all of the data.</summary>
        public Fits(string path)
        {
            byte[] file = File.ReadAllBytes(path);
            var header = new Dictionary<string, string>();
            int offset = 0;
            for (bool end = false; !end; offset += Card)
            {
                if (offset + Card > file.Length)
                {
                    throw new FitsException("No END card in the header of " + path);
                }
                string card = Encoding.ASCII.GetString(file, offset, Card);
                string key = card.Substring(0, 8).Trim();
                end = key == "END";
                if (offset == 0 && key != "SIMPLE")
                {
                    throw new FitsException(path + " is not a FITS file");
                }
                if (card.Substring(8, 2) == "= ")
                {
                    header[key] = card.Substring(10).Split('/')[0].Trim();
                }
            }
            int dataStart = (offset + Block - 1) / Block * Block;
            int bitpix = Number(header, "BITPIX");
            // This stub reads only two-axis images with BITPIX 16 and throws on any other; the
            // library also reads other axis counts and BITPIX values.
            if (Number(header, "NAXIS") != 2)
            {
                throw new FitsException("Only two-axis images are read");
            }
            if (bitpix != 16)
            {
                throw new FitsException("BITPIX " + bitpix + " is not read: only 16-bit images are");
            }
            int columns = Number(header, "NAXIS1"), rows = Number(header, "NAXIS2");
            if (dataStart + 2L * columns * rows > file.Length)
            {
                throw new FitsException("The data of " + path + " is incomplete");
            }
            var kernel = new short[rows][];
            for (int r = 0; r < rows; r++)
            {
                kernel[r] = new short[columns];
                for (int c = 0; c < columns; c++)
                {
                    int at = dataStart + 2 * (r * columns + c);
                    kernel[r][c] = (short)((file[at] << 8) | file[at + 1]);
                }
            }
            hdu = new BasicHDU { Kernel = kernel, Axes = new[] { rows, columns } };
        }

        static int Number(Dictionary<string, string> header, string key)
        {
            if (!header.TryGetValue(key, out string value) || !int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number))
            {
                throw new FitsException("The header has no " + key);
            }
            return number;
        }

        /// <summary>
        /// The stub reads only the primary HDU. The library's Read gives every HDU in the file.
        /// </summary>
        public BasicHDU[] Read() => new[] { hdu };

        /// <summary>
        /// Close does nothing here, because the constructor has already read the whole file. The
        /// library closes the stream it keeps open.
        /// </summary>
        public void Close() { }
    }
}
