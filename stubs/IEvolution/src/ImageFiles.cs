// Stand-in for HiComponents.IEvolution (not served): the writers behind its multi-page TIFF and PDF
// output. TIFF pages are written PackBits-compressed, bilevel pages 1 bit deep and the rest as RGB;
// PDF pages carry each image as JPEG, sized from the page resolution.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace HiComponents.IEvolution
{
    internal static class TiffWriter
    {
        public static void Write(Stream output, IList<KeyValuePair<Bitmap, IOParams>> pages)
        {
            var writer = new BinaryWriter(output);
            long start = output.Position;
            writer.Write((byte)'I'); writer.Write((byte)'I'); writer.Write((ushort)42);
            long nextIfdPointer = output.Position;
            writer.Write(0u);

            foreach (var page in pages)
            {
                Bitmap bitmap = page.Key;
                bool bilevel = page.Value.BitsPerSample == 1;
                int rowBytes = bilevel ? (bitmap.Width + 7) / 8 : bitmap.Width * 3;
                byte[] rows = Rows(bitmap, bilevel, rowBytes);
                var packed = new MemoryStream();
                for (int row = 0; row < bitmap.Height; row++) PackBits(rows, row * rowBytes, rowBytes, packed);
                byte[] strip = packed.ToArray();
                float dpi = page.Value.Dpi > 0 ? page.Value.Dpi : 96f;

                long stripOffset = output.Position - start;
                writer.Write(strip);
                if ((output.Position & 1) != 0) writer.Write((byte)0);

                long extraOffset = output.Position - start;
                writer.Write((uint)Math.Round(dpi * 100)); writer.Write(100u);
                long bitsOffset = output.Position - start;
                writer.Write((ushort)8); writer.Write((ushort)8); writer.Write((ushort)8);

                long ifd = output.Position - start;
                long back = output.Position;
                output.Position = nextIfdPointer;
                writer.Write((uint)ifd);
                output.Position = back;

                var entries = new List<uint[]>
                {
                    new uint[] { 256, 4, 1, (uint)bitmap.Width },
                    new uint[] { 257, 4, 1, (uint)bitmap.Height },
                    bilevel ? new uint[] { 258, 3, 1, 1 } : new uint[] { 258, 3, 3, (uint)bitsOffset },
                    new uint[] { 259, 3, 1, 32773 },
                    new uint[] { 262, 3, 1, bilevel ? 0u : 2u },
                    new uint[] { 273, 4, 1, (uint)stripOffset },
                    new uint[] { 277, 3, 1, bilevel ? 1u : 3u },
                    new uint[] { 278, 4, 1, (uint)bitmap.Height },
                    new uint[] { 279, 4, 1, (uint)strip.Length },
                    new uint[] { 282, 5, 1, (uint)extraOffset },
                    new uint[] { 283, 5, 1, (uint)extraOffset },
                    new uint[] { 296, 3, 1, 2 },
                };
                writer.Write((ushort)entries.Count);
                foreach (var entry in entries)
                {
                    writer.Write((ushort)entry[0]); writer.Write((ushort)entry[1]); writer.Write(entry[2]);
                    if (entry[1] == 3 && entry[2] == 1) { writer.Write((ushort)entry[3]); writer.Write((ushort)0); }
                    else writer.Write(entry[3]);
                }
                nextIfdPointer = output.Position;
                writer.Write(0u);
            }
            writer.Flush();
        }

        /// <summary>The page's rows: 1 bit a pixel (0 = white) for bilevel, else 3 bytes RGB.</summary>
        private static byte[] Rows(Bitmap bitmap, bool bilevel, int rowBytes)
        {
            int[] pixels = IEImage.ReadPixels(bitmap);
            int width = bitmap.Width;
            var rows = new byte[rowBytes * bitmap.Height];
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int pixel = pixels[y * width + x];
                    if (bilevel)
                    {
                        if (IEImage.Luminance(pixel) < 128) rows[y * rowBytes + x / 8] |= (byte)(0x80 >> (x % 8));
                    }
                    else
                    {
                        int at = y * rowBytes + x * 3;
                        rows[at] = (byte)(pixel >> 16); rows[at + 1] = (byte)(pixel >> 8); rows[at + 2] = (byte)pixel;
                    }
                }
            }
            return rows;
        }

        /// <summary>Packs one row (TIFF packs each row on its own).</summary>
        private static void PackBits(byte[] data, int offset, int length, MemoryStream packed)
        {
            int i = offset, end = offset + length;
            while (i < end)
            {
                int run = 1;
                while (i + run < end && run < 128 && data[i + run] == data[i]) run++;
                if (run > 1)
                {
                    packed.WriteByte((byte)(257 - run));
                    packed.WriteByte(data[i]);
                    i += run;
                    continue;
                }
                int literal = 1;
                while (i + literal < end && literal < 128 && !(i + literal + 1 < end && data[i + literal] == data[i + literal + 1])) literal++;
                packed.WriteByte((byte)(literal - 1));
                packed.Write(data, i, literal);
                i += literal;
            }
        }
    }

    internal class PdfWriter
    {
        private readonly FileStream output;
        private readonly List<long> offsets = new List<long> { 0, 0, 0 };
        private readonly List<int> pageObjects = new List<int>();

        public PdfWriter(string fileName)
        {
            this.output = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            this.Write("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
        }

        public void AddPage(Bitmap bitmap, float dpi)
        {
            byte[] jpeg;
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Jpeg);
                jpeg = stream.ToArray();
            }
            double scale = 72.0 / (dpi > 0 ? dpi : 96);
            string width = (bitmap.Width * scale).ToString("0.##", CultureInfo.InvariantCulture);
            string height = (bitmap.Height * scale).ToString("0.##", CultureInfo.InvariantCulture);

            int image = this.Begin();
            this.Write(string.Format("<< /Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {2} >>\nstream\n", bitmap.Width, bitmap.Height, jpeg.Length));
            this.output.Write(jpeg, 0, jpeg.Length);
            this.Write("\nendstream\nendobj\n");

            string content = string.Format("q {0} 0 0 {1} 0 0 cm /Im0 Do Q\n", width, height);
            int contents = this.Begin();
            this.Write(string.Format("<< /Length {0} >>\nstream\n{1}endstream\nendobj\n", content.Length, content));

            int page = this.Begin();
            this.Write(string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /XObject << /Im0 {2} 0 R >> >> /Contents {3} 0 R >>\nendobj\n", width, height, image, contents));
            this.pageObjects.Add(page);
        }

        public void Close()
        {
            this.offsets[1] = this.output.Position;
            this.Write("1 0 obj\n<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            this.offsets[2] = this.output.Position;
            var kids = new StringBuilder();
            foreach (int page in this.pageObjects) kids.AppendFormat("{0} 0 R ", page);
            this.Write(string.Format("2 0 obj\n<< /Type /Pages /Kids [{0}] /Count {1} >>\nendobj\n", kids, this.pageObjects.Count));

            long xref = this.output.Position;
            var table = new StringBuilder();
            table.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", this.offsets.Count);
            for (int i = 1; i < this.offsets.Count; i++) table.AppendFormat("{0:0000000000} 00000 n \n", this.offsets[i]);
            table.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", this.offsets.Count, xref);
            this.Write(table.ToString());
            this.output.Close();
        }

        private int Begin()
        {
            this.offsets.Add(this.output.Position);
            int number = this.offsets.Count - 1;
            this.Write(number + " 0 obj\n");
            return number;
        }

        private void Write(string text)
        {
            byte[] bytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(text);
            this.output.Write(bytes, 0, bytes.Length);
        }
    }
}
