using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriteTix.Controls
{
    /// <summary>
    /// A picture button that shows Img0..Img3 by ImageIndex (0 off, 1 active tool, 2 chosen
    /// option). While the pointer is over it, MouseOverImageIndex is shown, except while
    /// ImageIndex is NoMouseOverImageIndex. Clicks go through while the shown image is
    /// ClickableImageIndex; -1 means always.
    /// </summary>
    public class MultiImageControl : Control
    {
        private readonly Image[] _images = new Image[4];
        private int _imageIndex;
        private bool _mouseOver;
        private string _hintText = "";
        private ToolTip _hintControl;

        public MultiImageControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            MouseOverImageIndex = -1;
            NoMouseOverImageIndex = -1;
            ClickableImageIndex = -1;
        }

        public Image Img0 { get { return _images[0]; } set { _images[0] = value; Invalidate(); } }
        public Image Img1 { get { return _images[1]; } set { _images[1] = value; Invalidate(); } }
        public Image Img2 { get { return _images[2]; } set { _images[2] = value; Invalidate(); } }
        public Image Img3 { get { return _images[3]; } set { _images[3] = value; Invalidate(); } }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { if (_imageIndex != value) { _imageIndex = value; Invalidate(); } }
        }

        public int MouseOverImageIndex { get; set; }
        public int NoMouseOverImageIndex { get; set; }
        public int ClickableImageIndex { get; set; }

        public string HintText
        {
            get { return _hintText; }
            set { _hintText = value; UpdateHint(); }
        }

        public ToolTip HintControl
        {
            get { return _hintControl; }
            set { _hintControl = value; UpdateHint(); }
        }

        /// <summary>The index of the image shown now.</summary>
        private int ShownImageIndex
        {
            get
            {
                if (_mouseOver && MouseOverImageIndex >= 0 && ImageIndex != NoMouseOverImageIndex) return MouseOverImageIndex;
                return ImageIndex;
            }
        }

        private void UpdateHint()
        {
            if (_hintControl != null) _hintControl.SetToolTip(this, _hintText);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _mouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _mouseOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (ClickableImageIndex == -1 || ShownImageIndex == ClickableImageIndex) base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int index = ShownImageIndex;
            Image image = index >= 0 && index < _images.Length ? _images[index] : null;
            if (image != null) e.Graphics.DrawImage(image, ClientRectangle);
            base.OnPaint(e);
        }
    }
}
