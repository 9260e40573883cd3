// This project's replacement for the imaging library's viewer control (namespace Leadtools.WinForms),
// written from the calls that BriteTix and the window-level dialog make. It shows its Image by
// SizeMode, scrolls in Normal mode, outlines the image's region and repaints when the image
// changes; the other designer properties are plain properties.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Leadtools.WinForms
{
    /// <summary>
    /// Setting Image moves the Changed subscription from the old RasterImage to the new one and
    /// runs the change handler at once; while BeginUpdate calls outnumber EndUpdate calls, that
    /// handler and OnPaint do nothing, and the final EndUpdate runs the handler once. The handler
    /// drops the cached outlined bitmap, resizes the scroll area and invalidates, so the next
    /// OnPaint rebuilds the bitmap.
    /// </summary>
    public enum RasterViewerSizeMode { Normal, Fit, Stretch }

    [Flags]
    public enum RasterViewerCenterMode { None = 0, Horizontal = 1, Vertical = 2 }

    public enum RasterViewerInteractiveMode { None }
    public enum RasterViewerInteractiveRegionType { None }
    public enum RasterMagnifyGlassCrosshair { None, Fine }
    public enum RasterMagnifyGlassShape { Rectangle, Ellipse }

    public class RasterMagnifyGlass
    {
        public Border3DStyle Border3DStyle { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public RasterMagnifyGlassCrosshair Crosshair { get; set; }
        public Color CrosshairColor { get; set; }
        public int CrosshairWidth { get; set; }
        public Size RoundRectangleEllipseSize { get; set; }
        public double ScaleFactor { get; set; }
        public RasterMagnifyGlassShape Shape { get; set; }
        public Size Size { get; set; }
    }

    public class RasterImageViewer : Panel
    {
        private IRasterImage _image;
        private RasterViewerSizeMode _sizeMode = RasterViewerSizeMode.Normal;
        private Bitmap _bitmap;
        private int _updateLevel;

        public RasterImageViewer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public IRasterImage Image
        {
            get { return _image; }
            set
            {
                RasterImage old = _image as RasterImage;
                if (old != null) old.Changed -= Image_Changed;
                _image = value;
                RasterImage image = value as RasterImage;
                if (image != null) image.Changed += Image_Changed;
                Image_Changed(this, EventArgs.Empty);
            }
        }

        public RasterViewerSizeMode SizeMode
        {
            get { return _sizeMode; }
            set { _sizeMode = value; UpdateScroll(); Invalidate(); }
        }

        public bool AnimateFloater { get; set; }
        public bool AnimateRegion { get; set; }
        public bool AutoDisposeImages { get; set; }
        public bool AutoResetOffset { get; set; }
        public bool AutoResetScaleFactor { get; set; }
        public bool AutoResetScrollPosition { get; set; }
        public RasterViewerCenterMode CenterMode { get; set; }
        public bool DoubleBuffer { get; set; }
        public bool EnableKeyboard { get; set; }
        public IRasterImage FloaterImage { get; set; }
        public Point FloaterPosition { get; set; }
        public bool FloaterVisible { get; set; }
        public Color FrameColor { get; set; }
        public bool FrameIsPartOfView { get; set; }
        public Color FrameShadowColor { get; set; }
        public bool FrameShadowIsPartOfView { get; set; }
        public SizeF FrameShadowSize { get; set; }
        public SizeF FrameSize { get; set; }
        public RasterViewerInteractiveMode InteractiveMode { get; set; }
        public RasterRegionCombineMode InteractiveRegionCombineMode { get; set; }
        public RasterViewerInteractiveRegionType InteractiveRegionType { get; set; }
        public RasterMagnifyGlass MagnifyGlass { get; set; }
        public SizeF Offset { get; set; }
        public bool RightAlignImage { get; set; }
        /// <summary>
        /// ScaleFactor, Offset and the other plain properties are only stored and never change the
        /// drawing in this stub, unlike the library's viewer, where ScaleFactor zooms the view.
        /// </summary>
        public double ScaleFactor { get; set; }

        /// <summary>Holds repaints back until the matching EndUpdate.</summary>
        public void BeginUpdate() { _updateLevel++; }

        public void EndUpdate()
        {
            if (_updateLevel > 0) _updateLevel--;
            if (_updateLevel == 0) Image_Changed(this, EventArgs.Empty);
        }

        private void Image_Changed(object sender, EventArgs e)
        {
            if (_updateLevel > 0) return;
            if (_bitmap != null) _bitmap.Dispose();
            _bitmap = null;
            UpdateScroll();
            Invalidate();
        }

        private void UpdateScroll()
        {
            bool normal = _sizeMode == RasterViewerSizeMode.Normal && _image != null && _image.IsAllocated;
            AutoScrollMinSize = normal ? new Size(_image.Width, _image.Height) : Size.Empty;
        }

        /// <summary>Where the picture is drawn in client coordinates.</summary>
        private Rectangle ImageBounds()
        {
            Rectangle client = ClientRectangle;
            int w = _image.Width, h = _image.Height;
            if (_sizeMode == RasterViewerSizeMode.Stretch) return client;
            if (_sizeMode == RasterViewerSizeMode.Fit)
            {
                double k = Math.Min(1.0, Math.Min((double)client.Width / w, (double)client.Height / h));
                w = Math.Max(1, (int)(w * k));
                h = Math.Max(1, (int)(h * k));
            }
            int x = AutoScrollPosition.X, y = AutoScrollPosition.Y;
            if ((CenterMode & RasterViewerCenterMode.Horizontal) != 0 && w < client.Width) x = (client.Width - w) / 2;
            if ((CenterMode & RasterViewerCenterMode.Vertical) != 0 && h < client.Height) y = (client.Height - h) / 2;
            return new Rectangle(x, y, w, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (_image == null || !_image.IsAllocated || _updateLevel > 0) return;
            if (_bitmap == null) _bitmap = RenderWithRegionOutline((RasterImage)_image);
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            e.Graphics.DrawImage(_bitmap, ImageBounds());
        }

        /// <summary>The picture with the edge of its region drawn in alternating black and white.</summary>
        private static Bitmap RenderWithRegionOutline(RasterImage image)
        {
            bool[] region = image.ActiveRegion();
            if (region == null) return image.ToBitmap();
            RasterImage outlined = (RasterImage)image.Clone();
            int w = image.Width, h = image.Height;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int i = y * w + x;
                    if (!region[i]) continue;
                    bool edge = x == 0 || y == 0 || x == w - 1 || y == h - 1 || !region[i - 1] || !region[i + 1] || !region[i - w] || !region[i + w];
                    if (edge) outlined.Pixels[i] = ((x + y) / 4) % 2 == 0 ? 0 : 0xFFFFFF;
                }
            return outlined.ToBitmap();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _bitmap != null) _bitmap.Dispose();
            base.Dispose(disposing);
        }
    }
}
