// Stand-in for HiComponents.IEvolution (not served): the image viewer, a scrolling panel that shows
// its IEImage zoomed, with rectangle selection, zoom on click or wheel, hand scrolling and fitting.
// Designer-only appearance settings are plain properties. Written from the calls in
// RalbeTec.ILLiad.Client's ScanningControl.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace HiComponents.IEvolution
{
    public class IEViewer : Panel
    {
        public enum MouseWheelActions
        {
            mw_NoAction,
            mw_ZoomOnWheelAndCenter,
            mw_ZoomOnWheelCursor
        }

        public enum HAlign
        {
            ha_Center
        }

        public enum VAlign
        {
            va_Center
        }

        public enum InternalCursorType
        {
            ct_AniMagnifyIn
        }

        public enum LayersResizeAspectRatioType
        {
            lr_Keep
        }

        public enum IETransitionTiming
        {
            ttt_Animation
        }

        public delegate void ViewChangeEventHandler(object sender, IEViewChangeEventArgs e);

        public event ViewChangeEventHandler ViewChange;

        private readonly IEImage image = new IEImage();
        private double zoom = 100;
        private Rectangle selection;
        private Point dragStart;
        private Point scrollStart;
        private bool dragging;

        public IEViewer()
        {
            this.AutoScroll = true;
            this.DoubleBuffered = true;
            this.BackColor = SystemColors.ControlDark;
            this.image.Owner = this;
            this.image.Changed += (sender, e) => this.UpdateView();
        }

        public IEImage Image
        {
            get { return this.image; }
        }

        /// <summary>Zoom in percent; 100 shows the image pixel for pixel.</summary>
        public double Zoom
        {
            get { return this.zoom; }
            set
            {
                double newZoom = Math.Max(1, Math.Min(3200, value));
                if (newZoom == this.zoom) return;
                this.zoom = newZoom;
                this.UpdateView();
                this.ViewChange?.Invoke(this, new IEViewChangeEventArgs(IEViewChangeEventArgs.ViewChanged.vc_Zoom));
            }
        }

        public bool Selected
        {
            get { return !this.selection.IsEmpty; }
        }

        /// <summary>The selection, in image pixels.</summary>
        internal Rectangle SelectionRectangle
        {
            get { return this.selection; }
        }

        public MouseWheelActions MouseWheelAction { get; set; }
        public bool MouseWheelInvertDirection { get; set; }
        public bool EnableHandScroll { get; set; }
        public bool EnableSelectRectangle { get; set; }
        public bool EnableZoomOnClick { get; set; }
        public bool EnableZoomOnSelect { get; set; }

        public bool AutoCursors { get; set; }
        public bool CenterNewObjects { get; set; }
        public bool DelayDisplaySelection { get; set; }
        public bool DelayZoomFilter { get; set; }
        public bool DisplayGrid { get; set; }
        public bool EnableAnnotationsZoom { get; set; }
        public bool EnableInteractionHints { get; set; }
        public bool ForceALTkey { get; set; }
        public HAlign ImageHorizAlignment { get; set; }
        public VAlign ImageVerticalAlignment { get; set; }
        public InternalCursorType InternalCursor { get; set; }
        public bool LayersDrawBox { get; set; }
        public LayersResizeAspectRatioType LayersResizeAspectRatio { get; set; }
        public int LayersRotateStep { get; set; }
        public bool LayersRotationAntialias { get; set; }
        public bool LayersSelectConstrains { get; set; }
        public bool MeasureTrack { get; set; }
        public int ObjectMaxMovingDistance { get; set; }
        public bool ObjectsEnableFastDrawing { get; set; }
        public bool ObjectsSelectOnMouseDown { get; set; }
        public bool ObjectsUseCentralGrip { get; set; }
        public IEGripShape ObjGripShape { get; set; }
        public double SelectionAspectRatio { get; set; }
        public int SelectionGridSize { get; set; }
        public bool SelectionMarkOuter { get; set; }
        public int SmoothScrollValue { get; set; }
        public IETransitionTiming TransitionTiming { get; set; }
        public bool VideoCaptureFitFreeze { get; set; }
        public bool VideoCaptureShowVideo { get; set; }
        public int VideoCaptureSource { get; set; }
        /// <summary>
        /// ViewX and ViewY only store a value in this stub and never scroll the image, unlike the
        /// library, where setting them moves the view.
        /// </summary>
        public int ViewX { get; set; }
        public int ViewY { get; set; }
        public IEResampleFilter ZoomFilter { get; set; }
        public bool ZoomSelectionAspectRatio { get; set; }
        public double ZoomX { get; set; }
        public double ZoomY { get; set; }

        /// <summary>Selects the rectangle between two corners, in image pixels.</summary>
        public void Select(int x1, int y1, int x2, int y2)
        {
            this.selection = Rectangle.FromLTRB(Math.Min(x1, x2), Math.Min(y1, y2), Math.Max(x1, x2), Math.Max(y1, y2));
            if (this.selection.Width == 0 || this.selection.Height == 0) this.selection = Rectangle.Empty;
            this.Invalidate();
        }

        public void UnSelect()
        {
            this.selection = Rectangle.Empty;
            this.Invalidate();
        }

        /// <summary>Zooms so the whole image shows.</summary>
        public void Fit()
        {
            if (this.image.IsEmpty()) return;
            this.Zoom = 100 * Math.Min((double)this.ClientSize.Width / this.image.Bitmap.Width, (double)this.ClientSize.Height / this.image.Bitmap.Height);
        }

        public void FitToHeight()
        {
            if (this.image.IsEmpty()) return;
            this.Zoom = 100.0 * this.ClientSize.Height / this.image.Bitmap.Height;
        }

        public void FitToWidth()
        {
            if (this.image.IsEmpty()) return;
            this.Zoom = 100.0 * this.ClientSize.Width / this.image.Bitmap.Width;
        }

        private void UpdateView()
        {
            this.AutoScrollMinSize = this.image.IsEmpty() ? Size.Empty
                : new Size((int)(this.image.Bitmap.Width * this.zoom / 100), (int)(this.image.Bitmap.Height * this.zoom / 100));
            this.Invalidate();
        }

        /// <summary>Where the image's top left corner is drawn; a small image is centred.</summary>
        private PointF Origin()
        {
            var size = this.AutoScrollMinSize;
            return new PointF(Math.Max(0, (this.ClientSize.Width - size.Width) / 2f) + this.AutoScrollPosition.X,
                              Math.Max(0, (this.ClientSize.Height - size.Height) / 2f) + this.AutoScrollPosition.Y);
        }

        private Point ToImage(Point client)
        {
            var origin = this.Origin();
            return new Point((int)((client.X - origin.X) * 100 / this.zoom), (int)((client.Y - origin.Y) * 100 / this.zoom));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.image.IsEmpty()) return;

            var origin = this.Origin();
            float scale = (float)(this.zoom / 100);
            e.Graphics.InterpolationMode = InterpolationMode.Bilinear;
            e.Graphics.DrawImage(this.image.Bitmap, origin.X, origin.Y, this.image.Bitmap.Width * scale, this.image.Bitmap.Height * scale);
            if (this.Selected)
            {
                using (var pen = new Pen(Color.Black) { DashStyle = DashStyle.Dash })
                {
                    e.Graphics.DrawRectangle(pen, origin.X + this.selection.X * scale, origin.Y + this.selection.Y * scale, this.selection.Width * scale, this.selection.Height * scale);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.Focus();
            if (this.image.IsEmpty()) return;

            if (this.EnableZoomOnClick)
            {
                this.Zoom = e.Button == MouseButtons.Right ? this.zoom / 1.25 : this.zoom * 1.25;
            }
            else if (e.Button == MouseButtons.Left && (this.EnableSelectRectangle || this.EnableHandScroll))
            {
                this.dragging = true;
                this.dragStart = e.Location;
                this.scrollStart = new Point(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!this.dragging) return;

            if (this.EnableHandScroll)
            {
                this.AutoScrollPosition = new Point(this.scrollStart.X - (e.X - this.dragStart.X), this.scrollStart.Y - (e.Y - this.dragStart.Y));
                this.Invalidate();
            }
            else
            {
                var start = this.ToImage(this.dragStart);
                var end = this.ToImage(e.Location);
                this.Select(start.X, start.Y, end.X, end.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (this.MouseWheelAction == MouseWheelActions.mw_NoAction)
            {
                base.OnMouseWheel(e);
                return;
            }
            // Both zooming wheel actions zoom the same way in this stub: the view neither centres
            // nor keeps the point under the cursor in place, unlike the library, where each action
            // does one of those.
            bool zoomIn = (e.Delta > 0) != this.MouseWheelInvertDirection;
            this.Zoom = zoomIn ? this.zoom * 1.25 : this.zoom / 1.25;
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) this.image.Dispose();
            base.Dispose(disposing);
        }
    }
}
