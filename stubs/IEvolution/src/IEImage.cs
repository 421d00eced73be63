// Stand-in for HiComponents.IEvolution (not served): one page image with its editing functions
// (crop, rotate, deskew, fill, undo), PDF output and printing, on System.Drawing. Written from the
// calls in RalbeTec.ILLiad.Client's ScanningControl.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

namespace HiComponents.IEvolution
{
    public class IEImage : IDisposable
    {
        private Bitmap bitmap;
        private IOParams ioParams = new IOParams();
        private readonly List<KeyValuePair<Bitmap, IOParams>> undo = new List<KeyValuePair<Bitmap, IOParams>>();
        private PdfWriter pdf;

        /// <summary>The viewer showing this image, whose selection the editing functions use.</summary>
        internal IEViewer Owner { get; set; }

        internal event EventHandler Changed;

        /// <summary>
        /// LegacyBitmap and NativePixelFormat are only stored; CopyFromImage always converts to
        /// 32-bit colour, where IEvolution leaves the source's pixel format unconverted when
        /// NativePixelFormat is true.
        /// </summary>
        public bool LegacyBitmap { get; set; }

        public bool NativePixelFormat { get; set; }

        public int UndoCount
        {
            get { return this.undo.Count; }
        }

        internal Bitmap Bitmap
        {
            get { return this.bitmap; }
        }

        internal IOParams Params
        {
            get { return this.ioParams; }
        }

        public bool IsEmpty()
        {
            return this.bitmap == null;
        }

        /// <summary>Frees the pixels; the image is empty afterwards.</summary>
        public void Blank()
        {
            this.Replace(null, new IOParams());
        }

        /// <summary>Takes a copy of a bitmap as this image.</summary>
        public void CopyFromImage(Bitmap source)
        {
            this.Replace(ToRgb(source), new IOParams { BitsPerSample = IsBilevel(source) ? 1 : 8, Dpi = source.HorizontalResolution });
        }

        /// <summary>Writes the image to the stream in the given format.</summary>
        public void SaveImage(Stream stream, IEFileFormats format)
        {
            if (format == IEFileFormats.ff_TIFF)
            {
                TiffWriter.Write(stream, new[] { new KeyValuePair<Bitmap, IOParams>(this.bitmap, this.ioParams) });
            }
            else
            {
                // Every format but TIFF is written as PNG, where IEvolution encodes the format
                // asked for.
                this.bitmap.Save(stream, ImageFormat.Png);
            }
        }

        #region Undo

        public void SaveUndo()
        {
            if (this.bitmap != null)
            {
                this.undo.Add(new KeyValuePair<Bitmap, IOParams>((Bitmap)this.bitmap.Clone(), this.ioParams.Clone()));
            }
        }

        /// <summary>Restores the state last saved with SaveUndo.</summary>
        public void Undo()
        {
            if (this.undo.Count == 0) return;

            var last = this.undo[this.undo.Count - 1];
            this.undo.RemoveAt(this.undo.Count - 1);
            this.Replace(last.Key, last.Value);
        }

        public void ClearUndo()
        {
            foreach (var saved in this.undo) saved.Key.Dispose();
            this.undo.Clear();
        }

        public void ClearAllUndo()
        {
            this.ClearUndo();
        }

        #endregion

        #region Editing

        /// <summary>Keeps only the owner viewer's selected rectangle.</summary>
        public void CropSelection()
        {
            if (this.bitmap == null || this.Owner == null || !this.Owner.Selected) return;

            var area = Rectangle.Intersect(this.Owner.SelectionRectangle, new Rectangle(Point.Empty, this.bitmap.Size));
            if (area.Width <= 0 || area.Height <= 0) return;

            this.Replace(this.bitmap.Clone(area, PixelFormat.Format32bppArgb), this.ioParams);
        }

        /// <summary>Fills the owner viewer's selection, or the whole image without one.</summary>
        public void Fill(IERGB color)
        {
            if (this.bitmap == null) return;

            var area = this.Owner != null && this.Owner.Selected ? this.Owner.SelectionRectangle : new Rectangle(Point.Empty, this.bitmap.Size);
            using (var graphics = Graphics.FromImage(this.bitmap))
            using (var brush = new SolidBrush(color.Color))
            {
                graphics.FillRectangle(brush, area);
            }
            this.OnChanged();
        }

        /// <summary>
        /// Turns the image counter-clockwise by the angle in degrees; the canvas grows to hold the
        /// whole turned page and the uncovered corners are white.
        /// </summary>
        public void Rotate(double angle, bool antialias, AntialiasMode mode)
        {
            if (this.bitmap == null) return;

            var normalized = ((angle % 360) + 360) % 360;
            Bitmap result;
            if (normalized == 90 || normalized == 180 || normalized == 270)
            {
                result = (Bitmap)this.bitmap.Clone();
                result.RotateFlip(normalized == 90 ? RotateFlipType.Rotate270FlipNone : normalized == 180 ? RotateFlipType.Rotate180FlipNone : RotateFlipType.Rotate90FlipNone);
            }
            else if (normalized == 0)
            {
                return;
            }
            else
            {
                double radians = angle * Math.PI / 180;
                double cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
                int width = (int)Math.Ceiling(this.bitmap.Width * cos + this.bitmap.Height * sin);
                int height = (int)Math.Ceiling(this.bitmap.Width * sin + this.bitmap.Height * cos);
                result = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                result.SetResolution(this.bitmap.HorizontalResolution, this.bitmap.VerticalResolution);
                using (var graphics = Graphics.FromImage(result))
                {
                    graphics.Clear(Color.White);
                    // Any antialias mode other than ierBicubic falls back to bilinear, whereas
                    // IEvolution applies the filter each mode names.
                    graphics.InterpolationMode = !antialias ? InterpolationMode.NearestNeighbor
                        : mode == AntialiasMode.ierBicubic ? InterpolationMode.HighQualityBicubic : InterpolationMode.Bilinear;
                    graphics.TranslateTransform(width / 2f, height / 2f);
                    graphics.RotateTransform((float)-angle);
                    graphics.DrawImage(this.bitmap, -this.bitmap.Width / 2f, -this.bitmap.Height / 2f, this.bitmap.Width, this.bitmap.Height);
                }
            }
            this.Replace(result, this.ioParams);
        }

        /// <summary>
        /// Finds the angle (degrees, counter-clockwise) that Rotate needs to level the lines of the
        /// page: the page is scaled to the given width, and the angle within +/- maxAngle, tried in
        /// steps of precision, whose horizontal projection of dark pixels is sharpest wins.
        /// </summary>
        public double SkewDetection(int resampleWidth, int maxAngle, double precision, bool edgeDetect)
        {
            // edgeDetect is never read, so no edge detection runs before the projection as the
            // library's option asks.
            if (this.bitmap == null) return 0;

            double scale = Math.Min(1.0, (double)resampleWidth / this.bitmap.Width);
            int width = Math.Max(1, (int)(this.bitmap.Width * scale)), height = Math.Max(1, (int)(this.bitmap.Height * scale));
            var xs = new List<int>();
            var ys = new List<int>();
            using (var small = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (var graphics = Graphics.FromImage(small))
                {
                    graphics.InterpolationMode = InterpolationMode.Bilinear;
                    graphics.DrawImage(this.bitmap, 0, 0, width, height);
                }
                var pixels = ReadPixels(small);
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        if (Luminance(pixels[y * width + x]) < 128)
                        {
                            xs.Add(x);
                            ys.Add(y);
                        }
                    }
                }
            }
            if (xs.Count == 0) return 0;

            double best = 0, bestScore = double.MinValue;
            int diagonal = width + height;
            var bins = new int[3 * diagonal];
            for (double candidate = -maxAngle; candidate <= maxAngle + 1e-9; candidate += precision)
            {
                double radians = candidate * Math.PI / 180, cos = Math.Cos(radians), sin = Math.Sin(radians);
                Array.Clear(bins, 0, bins.Length);
                for (int i = 0; i < xs.Count; i++)
                {
                    bins[(int)Math.Round(ys[i] * cos - xs[i] * sin) + diagonal]++;
                }
                double score = 0;
                foreach (var count in bins) score += (double)count * count;
                if (score > bestScore + 1e-9 || (Math.Abs(score - bestScore) <= 1e-9 && Math.Abs(candidate) < Math.Abs(best)))
                {
                    bestScore = score;
                    best = candidate;
                }
            }
            return Math.Round(best, 3);
        }

        #endregion

        #region PDF

        /// <summary>Starts a PDF file; each SaveToPDF adds the current image as a page.</summary>
        public void CreatePDFFile(string fileName)
        {
            this.pdf = new PdfWriter(fileName);
        }

        public void SaveToPDF()
        {
            this.pdf.AddPage(this.bitmap, this.ioParams.Dpi);
        }

        public void ClosePDFFile()
        {
            this.pdf.Close();
            this.pdf = null;
        }

        #endregion

        #region Printing

        public enum PrintVerticalPos
        {
            pvp_CenterOnPage
        }

        public enum PrintHorizontalPos
        {
            php_CenterOnPage
        }

        public enum PrintSize
        {
            ps_FitOnPage
        }

        private static List<List<Bitmap>> printJob;

        /// <summary>Starts a print job on the default printer; PrintEnd sends it.</summary>
        public static void PrintBegin()
        {
            printJob = new List<List<Bitmap>> { new List<Bitmap>() };
        }

        public static void PrintNewPage()
        {
            printJob.Add(new List<Bitmap>());
        }

        /// <summary>Places the image on the current sheet, centred and scaled to fit it.</summary>
        public void PrintImage(double marginLeft, double marginTop, double marginRight, double marginBottom,
            PrintVerticalPos verticalPosition, PrintHorizontalPos horizontalPosition, PrintSize size,
            double specWidth, double specHeight, double gammaCorrection)
        {
            // Margins, positions, size, spec sizes and gamma are all ignored; PrintEnd always
            // centres the image and fits it to the printer's margin bounds, where IEvolution
            // honours the given margins and gamma.
            printJob[printJob.Count - 1].Add((Bitmap)this.bitmap.Clone());
        }

        /// <summary>Sends the sheets to the default printer and releases them.</summary>
        public static void PrintEnd()
        {
            var sheets = printJob;
            printJob = null;
            if (sheets == null || sheets.TrueForAll(s => s.Count == 0)) return;

            try
            {
                using (var document = new PrintDocument())
                {
                    int sheet = 0;
                    document.PrintPage += (sender, e) =>
                    {
                        foreach (var image in sheets[sheet])
                        {
                            var bounds = e.MarginBounds;
                            double fit = Math.Min((double)bounds.Width / image.Width, (double)bounds.Height / image.Height);
                            int width = (int)(image.Width * fit), height = (int)(image.Height * fit);
                            e.Graphics.DrawImage(image, bounds.Left + (bounds.Width - width) / 2, bounds.Top + (bounds.Height - height) / 2, width, height);
                        }
                        sheet++;
                        e.HasMorePages = sheet < sheets.Count;
                    };
                    document.Print();
                }
            }
            finally
            {
                foreach (var images in sheets)
                {
                    foreach (var image in images) image.Dispose();
                }
            }
        }

        #endregion

        #region Internals

        /// <summary>Puts a page's pixels (owned from now on) and parameters in this image.</summary>
        internal void Replace(Bitmap newBitmap, IOParams newParams)
        {
            if (this.bitmap != null && !ReferenceEquals(this.bitmap, newBitmap)) this.bitmap.Dispose();
            this.bitmap = newBitmap;
            this.ioParams = newParams.Clone();
            this.OnChanged();
        }

        private void OnChanged()
        {
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A 32-bit copy of any image, which every editing function can draw on.</summary>
        internal static Bitmap ToRgb(Image source)
        {
            var copy = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            copy.SetResolution(source.HorizontalResolution > 0 ? source.HorizontalResolution : 96, source.VerticalResolution > 0 ? source.VerticalResolution : 96);
            using (var graphics = Graphics.FromImage(copy))
            {
                graphics.Clear(Color.White);
                graphics.DrawImage(source, 0, 0, source.Width, source.Height);
            }
            return copy;
        }

        /// <summary>True when every pixel is pure black or pure white.</summary>
        internal static bool IsBilevel(Bitmap source)
        {
            if (source.PixelFormat == PixelFormat.Format1bppIndexed) return true;
            using (var rgb = source.PixelFormat == PixelFormat.Format32bppArgb ? null : ToRgb(source))
            {
                foreach (var pixel in ReadPixels(rgb ?? source))
                {
                    int value = pixel & 0xFFFFFF;
                    if (value != 0 && value != 0xFFFFFF) return false;
                }
            }
            return true;
        }

        internal static int[] ReadPixels(Bitmap source)
        {
            var data = source.LockBits(new Rectangle(Point.Empty, source.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                var pixels = new int[source.Width * source.Height];
                for (int y = 0; y < source.Height; y++)
                {
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * source.Width, source.Width);
                }
                return pixels;
            }
            finally
            {
                source.UnlockBits(data);
            }
        }

        internal static int Luminance(int argb)
        {
            return (((argb >> 16) & 0xFF) * 299 + ((argb >> 8) & 0xFF) * 587 + (argb & 0xFF) * 114) / 1000;
        }

        public void Dispose()
        {
            this.ClearUndo();
            this.bitmap?.Dispose();
            this.bitmap = null;
        }

        #endregion
    }
}
