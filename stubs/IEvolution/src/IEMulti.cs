// Stand-in for HiComponents.IEvolution (not served): the thumbnail list of a multi-page image, a
// scrolling panel drawing one numbered thumbnail per page, with single and multiple selection
// (Ctrl / Shift click). Designer-only appearance settings are plain properties. Written from the
// calls in RalbeTec.ILLiad.Client's ScanningControl.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace HiComponents.IEvolution
{
    public class IEMulti : Panel
    {
        public enum ImageVisibility
        {
            iv_NotVisible,
            iv_FullyVisible,
            iv_BottomOfView
        }

        public enum SelectionStyleType
        {
            sl_Rectangle
        }

        public enum Transition
        {
            tr_None
        }

        public enum WallPaperStyleType
        {
            wp_Tile
        }

        public delegate void SelectImageEventHandler(object sender, IESelectImageEventArgs e);

        public delegate void ProgressEventHandler(object sender, IEProgressEventArgs e);

        public event EventHandler AcquireBitmap;

        public event SelectImageEventHandler SelectImage;

        public event ProgressEventHandler Progress;

        private const int CellHeight = 150;
        private readonly IEImageList imageList;
        private readonly List<int> selected = new List<int>();

        public IEMulti()
        {
            this.imageList = new IEImageList(this);
            this.AutoScroll = true;
            this.DoubleBuffered = true;
        }

        public IEImageList ImageList
        {
            get { return this.imageList; }
        }

        /// <summary>The page selected last, or -1; setting it selects that page alone.</summary>
        public int SelectedImage
        {
            get { return this.selected.Count > 0 ? this.selected[this.selected.Count - 1] : -1; }
            set
            {
                this.selected.Clear();
                if (value >= 0 && value < this.imageList.ImageCount) this.selected.Add(value);
                this.Invalidate();
            }
        }

        public int MultiSelectedImagesCount
        {
            get { return this.selected.Count; }
        }

        public object Animation { get; set; }
        public bool DrawImageBackground { get; set; }
        public bool EnableAlphaChannel { get; set; }
        public bool EnableMultiSelect { get; set; }
        public bool FillThumbnail { get; set; }
        public int GridWidth { get; set; }
        public int LookAhead { get; set; }
        public bool MultiSelecting { get; set; }
        public bool Playing { get; set; }
        public bool PlayLoop { get; set; }
        public IEScrollBars ScrollBars { get; set; }
        public bool ScrollBarsAlwaysVisible { get; set; }
        public bool SelectionAntialiased { get; set; }
        public SelectionStyleType SelectionStyle { get; set; }
        public int SelectionWidth { get; set; }
        public bool ShowText { get; set; }
        public IEResampleFilter ThumbnailDisplayFilter { get; set; }
        public int ThumbnailsBorderWidth { get; set; }
        public int TransitionDuration { get; set; }
        public Transition TransitionEffect { get; set; }
        /// <summary>
        /// ViewX and ViewY only store a value in this stub and never move the scrolled view, unlike
        /// the library, where setting them scrolls the thumbnail list.
        /// </summary>
        public int ViewX { get; set; }
        public int ViewY { get; set; }
        public int VisibleFrame { get; set; }
        public bool VisibleSelection { get; set; }
        public WallPaperStyleType WallPaperStyle { get; set; }

        /// <summary>The index-th selected page, in the order the pages were selected.</summary>
        public int MultiSelectedImages(int index)
        {
            return this.selected[index];
        }

        public bool IsSelected(int index)
        {
            return this.selected.Contains(index);
        }

        public void Deselect()
        {
            this.selected.Clear();
            this.Invalidate();
        }

        /// <summary>Removes the selected pages; the page now at the first removed place is selected.</summary>
        public void DeleteSelectedImages()
        {
            if (this.selected.Count == 0) return;

            var removed = new List<int>(this.selected);
            removed.Sort();
            for (int i = removed.Count - 1; i >= 0; i--) this.imageList.RemoveAt(removed[i]);
            this.selected.Clear();
            if (this.imageList.ImageCount > 0) this.selected.Add(Math.Min(removed[0], this.imageList.ImageCount - 1));
            this.OnListChanged(false);
        }

        /// <summary>The page under a point of the control, or -1.</summary>
        public int ImageAtPos(int x, int y)
        {
            int index = (y - this.AutoScrollPosition.Y) / CellHeight;
            return y - this.AutoScrollPosition.Y >= 0 && index < this.imageList.ImageCount ? index : -1;
        }

        public ImageVisibility GetImageVisibility(int index)
        {
            var cell = this.Cell(index);
            if (cell.Top >= 0 && cell.Bottom <= this.ClientSize.Height) return ImageVisibility.iv_FullyVisible;
            if (cell.Top < this.ClientSize.Height && cell.Bottom > this.ClientSize.Height) return ImageVisibility.iv_BottomOfView;
            return ImageVisibility.iv_NotVisible;
        }

        /// <summary>Scrolls the selected page to the middle of the view.</summary>
        public void CenterSelected()
        {
            if (this.SelectedImage < 0) return;
            this.AutoScrollPosition = new Point(0, Math.Max(0, this.SelectedImage * CellHeight - (this.ClientSize.Height - CellHeight) / 2));
            this.Invalidate();
        }

        internal void OnListChanged(bool cleared)
        {
            if (cleared) this.selected.Clear();
            this.selected.RemoveAll(i => i >= this.imageList.ImageCount);
            this.AutoScrollMinSize = new Size(0, this.imageList.ImageCount * CellHeight);
            this.Invalidate();
        }

        internal void OnAcquireBitmap()
        {
            this.AcquireBitmap?.Invoke(this, EventArgs.Empty);
        }

        internal void OnProgress(int percentage)
        {
            this.Progress?.Invoke(this, new IEProgressEventArgs(percentage));
        }

        private Rectangle Cell(int index)
        {
            return new Rectangle(0, index * CellHeight + this.AutoScrollPosition.Y, this.ClientSize.Width, CellHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var pages = this.imageList.Pages;
            for (int i = 0; i < pages.Count; i++)
            {
                var cell = this.Cell(i);
                if (cell.Bottom < 0 || cell.Top > this.ClientSize.Height) continue;

                var box = new Rectangle(cell.X + 8, cell.Y + 6, cell.Width - 16, cell.Height - (this.ShowText ? 26 : 12));
                if (pages[i].Bitmap != null && box.Width > 0 && box.Height > 0)
                {
                    if (pages[i].Thumbnail == null) pages[i].Thumbnail = Thumbnail(pages[i].Bitmap, 120);
                    var thumb = pages[i].Thumbnail;
                    double fit = Math.Min((double)box.Width / thumb.Width, (double)box.Height / thumb.Height);
                    int width = (int)(thumb.Width * fit), height = (int)(thumb.Height * fit);
                    e.Graphics.DrawImage(thumb, box.X + (box.Width - width) / 2, box.Y + (box.Height - height) / 2, width, height);
                }
                if (this.IsSelected(i))
                {
                    using (var pen = new Pen(SystemColors.Highlight, Math.Max(1, this.SelectionWidth)))
                    {
                        e.Graphics.DrawRectangle(pen, box.X - 3, box.Y - 3, box.Width + 6, box.Height + 6);
                    }
                }
                if (this.ShowText)
                {
                    TextRenderer.DrawText(e.Graphics, (i + 1).ToString(), this.Font, new Rectangle(cell.X, box.Bottom + 4, cell.Width, 16), this.ForeColor);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Focus();
            int index = this.ImageAtPos(e.X, e.Y);
            if (index < 0 || e.Button != MouseButtons.Left) return;

            if (this.EnableMultiSelect && (ModifierKeys & Keys.Control) != 0)
            {
                if (!this.selected.Remove(index)) this.selected.Add(index);
            }
            else if (this.EnableMultiSelect && (ModifierKeys & Keys.Shift) != 0 && this.SelectedImage >= 0)
            {
                int from = this.SelectedImage;
                this.selected.Clear();
                for (int i = Math.Min(from, index); i <= Math.Max(from, index); i++) if (i != index) this.selected.Add(i);
                this.selected.Add(index);
            }
            else
            {
                this.selected.Clear();
                this.selected.Add(index);
            }
            this.Invalidate();
            this.SelectImage?.Invoke(this, new IESelectImageEventArgs(index));
        }

        private static Bitmap Thumbnail(Bitmap page, int height)
        {
            int width = Math.Max(1, page.Width * height / Math.Max(1, page.Height));
            var thumb = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            using (var graphics = Graphics.FromImage(thumb))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                graphics.DrawImage(page, 0, 0, width, height);
            }
            return thumb;
        }
    }
}
