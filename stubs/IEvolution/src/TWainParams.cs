// Stand-in for HiComponents.IEvolution (not served): the TWAIN parameters of a page list. The
// scanner is a device; here one stand-in source answers the capabilities and, on acquisition,
// yields a printed-looking page per side at the chosen resolution and pixel type.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace HiComponents.IEvolution
{
    /// <summary>
    /// One capability of a source: an enumerated list of values (Count > 0) or, when the list is
    /// empty, a range from RangeMin to RangeMax in RangeStep steps; CurrentValue is the one in use.
    /// Like a device, the source refuses a value it does not offer and keeps the one it had.
    /// </summary>
    public class TWainCapability<T>
    {
        private readonly List<T> values;
        private T current;

        internal TWainCapability(T current, params T[] values)
        {
            this.values = new List<T>(values);
            this.current = current;
        }

        public int Count
        {
            get { return this.values.Count; }
        }

        public T this[int index]
        {
            get { return this.values[index]; }
        }

        public double RangeMin { get; internal set; }

        public double RangeMax { get; internal set; }

        public double RangeStep { get; internal set; }

        public T CurrentValue
        {
            get { return this.current; }
            set
            {
                bool offered = this.values.Count > 0
                    ? this.values.Contains(value)
                    : Convert.ToDouble(value) >= this.RangeMin && Convert.ToDouble(value) <= this.RangeMax;
                if (offered) this.current = value;
            }
        }
    }

    public class TWainParams
    {
        public const int TW_BlackWhite = 0;
        public const int TW_GrayScale = 1;
        public const int TW_RGB = 2;
        public const int TW_Palette = 3;
        public const int TW_CMY = 4;
        public const int TW_CMYK = 5;
        public const int TW_YUV = 6;
        public const int TW_YUVK = 7;
        public const int TW_CIEXYZ = 8;

        /// <summary>The name the stand-in scanner reports.</summary>
        internal const string StandInSource = "Stand-in Document Scanner";

        private int sheetsScanned;

        public TWainParams()
        {
            this.Sources = new List<string> { StandInSource };
            this.XResolution = new TWainCapability<double>(200) { RangeMin = 75, RangeMax = 600, RangeStep = 25 };
            this.YResolution = new TWainCapability<double>(200) { RangeMin = 75, RangeMax = 600, RangeStep = 25 };
            this.PixelType = new TWainCapability<int>(TW_RGB, TW_BlackWhite, TW_GrayScale, TW_RGB);
            this.DuplexSupported = true;
            this.FeederEnabled = true;
        }

        public List<string> Sources { get; }

        public int ActiveSource { get; set; }

        public string ApplicationManufacturer { get; set; }

        public string ApplicationProductFamily { get; set; }

        public string ApplicationProductName { get; set; }

        public string ApplicationVersionInfo { get; set; }

        public TWainCapability<double> XResolution { get; }

        public TWainCapability<double> YResolution { get; }

        public TWainCapability<int> PixelType { get; }

        public bool DuplexSupported { get; }

        public bool DuplexEnabled { get; set; }

        public bool FeederEnabled { get; set; }

        public bool UseScannerDialog { get; set; }

        /// <summary>Makes the named source active; an unknown name leaves the active one.</summary>
        public void SelectSourceByName(string name)
        {
            int index = this.Sources.FindIndex(s => s.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (index >= 0) this.ActiveSource = index;
        }

        /// <summary>
        /// Scans one sheet: its front, and its back as well with duplex on. Each side is a US
        /// letter page at the current resolution, with a heading naming the sheet and side and
        /// lines of text-like marks, in the current pixel type.
        /// </summary>
        internal List<KeyValuePair<Bitmap, IOParams>> Acquire()
        {
            var sides = new List<KeyValuePair<Bitmap, IOParams>>();
            this.sheetsScanned++;
            int dpi = (int)Math.Max(1, this.XResolution.CurrentValue);
            foreach (var side in this.DuplexEnabled ? new[] { "front", "back" } : new[] { "front" })
            {
                var page = new Bitmap(dpi * 17 / 2, dpi * 11, PixelFormat.Format32bppArgb);
                page.SetResolution(dpi, dpi);
                using (var graphics = Graphics.FromImage(page))
                using (var font = new Font(FontFamily.GenericSansSerif, 14f))
                {
                    graphics.Clear(Color.White);
                    graphics.DrawString(string.Format("Sheet {0}, {1}", this.sheetsScanned, side), font, Brushes.Black, dpi, dpi);
                    var ink = this.PixelType.CurrentValue == TW_RGB ? Brushes.DarkBlue : Brushes.Black;
                    for (int line = 0; line < 30; line++)
                    {
                        int y = dpi * 2 + line * dpi / 4;
                        int width = dpi * 6 - ((line * 37 + this.sheetsScanned * 11) % (dpi * 2 + 1));
                        graphics.FillRectangle(ink, dpi, y, width, Math.Max(1, dpi / 16));
                    }
                }
                int bits = 8;
                if (this.PixelType.CurrentValue == TW_BlackWhite || this.PixelType.CurrentValue == TW_GrayScale)
                {
                    var pixels = IEImage.ReadPixels(page);
                    for (int i = 0; i < pixels.Length; i++)
                    {
                        int gray = IEImage.Luminance(pixels[i]);
                        if (this.PixelType.CurrentValue == TW_BlackWhite) gray = gray < 128 ? 0 : 255;
                        pixels[i] = unchecked((int)0xFF000000) | (gray << 16) | (gray << 8) | gray;
                    }
                    var data = page.LockBits(new Rectangle(Point.Empty, page.Size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                    for (int y = 0; y < page.Height; y++)
                    {
                        System.Runtime.InteropServices.Marshal.Copy(pixels, y * page.Width, data.Scan0 + y * data.Stride, page.Width);
                    }
                    page.UnlockBits(data);
                    if (this.PixelType.CurrentValue == TW_BlackWhite) bits = 1;
                }
                sides.Add(new KeyValuePair<Bitmap, IOParams>(page, new IOParams { BitsPerSample = bits, Dpi = dpi }));
            }
            return sides;
        }
    }
}
