// Stand-in for HiComponents.IEvolution (not served): the page list behind a thumbnail list, with
// loading (every page of a TIFF, or a single image), multi-page TIFF output and acquisition from
// the scanner stand-in. Written from the calls in RalbeTec.ILLiad.Client's ScanningControl.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace HiComponents.IEvolution
{
    public class IEImageList
    {
        internal class Page
        {
            public Bitmap Bitmap;
            public IOParams Params = new IOParams();
            public Bitmap Thumbnail;
        }

        private readonly List<Page> pages = new List<Page>();
        private readonly IEMulti owner;
        private TWainParams twainParams;

        internal IEImageList(IEMulti owner)
        {
            this.owner = owner;
        }

        internal List<Page> Pages
        {
            get { return this.pages; }
        }

        public int ImageCount
        {
            get { return this.pages.Count; }
        }

        public TWainParams TWainParams
        {
            get { return this.twainParams ?? (this.twainParams = new TWainParams()); }
        }

        public void Clear()
        {
            foreach (var page in this.pages) Release(page);
            this.pages.Clear();
            this.owner.OnListChanged(true);
        }

        /// <summary>Copies page index into the image, which gets its own pixels.</summary>
        public void CopyTo(int index, IEImage image)
        {
            var page = this.pages[index];
            image.Replace(page.Bitmap == null ? null : (Bitmap)page.Bitmap.Clone(), page.Params);
        }

        /// <summary>Stores a copy of the image as page index.</summary>
        public void SetImage(int index, IEImage image)
        {
            if (index < 0 || index >= this.pages.Count) return;
            this.Store(index, image.Bitmap == null ? null : (Bitmap)image.Bitmap.Clone(), image.Params.Clone());
        }

        /// <summary>Decodes the stream's image as page index.</summary>
        public void SetImage(int index, Stream stream)
        {
            using (var decoded = new Bitmap(stream))
            {
                this.Store(index, IEImage.ToRgb(decoded), new IOParams { BitsPerSample = IEImage.IsBilevel(decoded) ? 1 : 8, Dpi = decoded.HorizontalResolution });
            }
        }

        /// <summary>Adds an empty page and returns its index.</summary>
        public int AppendImage()
        {
            this.pages.Add(new Page());
            this.owner.OnListChanged(false);
            return this.pages.Count - 1;
        }

        /// <summary>Adds a copy of the image as the last page and returns its index.</summary>
        public int AppendImage(IEImage image)
        {
            int index = this.AppendImage();
            this.SetImage(index, image);
            return index;
        }

        public void LoadImages(string fileName)
        {
            this.LoadImages(fileName, false);
        }

        /// <summary>
        /// Loads every page of the file, after the pages already held when append is true and in
        /// their place otherwise.
        /// </summary>
        public void LoadImages(string fileName, bool append)
        {
            var loaded = new List<Page>();
            using (var stream = new MemoryStream(File.ReadAllBytes(fileName)))
            using (var image = Image.FromStream(stream))
            {
                int frames = image.FrameDimensionsList.Length > 0 ? image.GetFrameCount(FrameDimension.Page) : 1;
                for (int frame = 0; frame < frames; frame++)
                {
                    if (frames > 1) image.SelectActiveFrame(FrameDimension.Page, frame);
                    var rgb = IEImage.ToRgb(image);
                    loaded.Add(new Page { Bitmap = rgb, Params = new IOParams { BitsPerSample = IEImage.IsBilevel(rgb) ? 1 : 8, Dpi = image.HorizontalResolution } });
                    this.owner.OnProgress((frame + 1) * 100 / frames);
                }
            }
            if (!append)
            {
                foreach (var page in this.pages) Release(page);
                this.pages.Clear();
            }
            this.pages.AddRange(loaded);
            this.owner.OnListChanged(!append);
        }

        public IOParams GetIOParams(int index)
        {
            return this.pages[index].Params;
        }

        /// <summary>Writes every page to the stream: all pages for TIFF, the first one otherwise.</summary>
        public void SaveImages(Stream stream, IEFileFormats format)
        {
            var written = new List<KeyValuePair<Bitmap, IOParams>>();
            foreach (var page in this.pages)
            {
                if (page.Bitmap != null) written.Add(new KeyValuePair<Bitmap, IOParams>(page.Bitmap, page.Params));
            }
            if (format == IEFileFormats.ff_TIFF)
            {
                TiffWriter.Write(stream, written);
            }
            else if (written.Count > 0)
            {
                written[0].Key.Save(stream, ImageFormat.Png);
            }
        }

        /// <summary>Moves page from to position to.</summary>
        public void MoveImage(int from, int to)
        {
            if (from < 0 || from >= this.pages.Count || to < 0 || from == to) return;
            var page = this.pages[from];
            this.pages.RemoveAt(from);
            this.pages.Insert(Math.Min(to, this.pages.Count), page);
            this.owner.OnListChanged(false);
        }

        /// <summary>Acquires pages from the active source and appends them; false when none came.</summary>
        public bool AcquireFromTWain()
        {
            var acquired = this.TWainParams.Acquire();
            for (int i = 0; i < acquired.Count; i++)
            {
                this.pages.Add(new Page { Bitmap = acquired[i].Key, Params = acquired[i].Value });
                this.owner.OnListChanged(false);
                this.owner.OnAcquireBitmap();
                this.owner.OnProgress((i + 1) * 100 / acquired.Count);
            }
            return acquired.Count > 0;
        }

        internal void RemoveAt(int index)
        {
            Release(this.pages[index]);
            this.pages.RemoveAt(index);
        }

        private void Store(int index, Bitmap bitmap, IOParams parameters)
        {
            var page = this.pages[index];
            Release(page);
            page.Bitmap = bitmap;
            page.Params = parameters;
            this.owner.OnListChanged(false);
        }

        private static void Release(Page page)
        {
            page.Bitmap?.Dispose();
            page.Thumbnail?.Dispose();
            page.Bitmap = null;
            page.Thumbnail = null;
        }
    }
}
