using System;
using System.Drawing;
using System.Windows.Forms;
using Leadtools;

namespace BriteTix.Controls
{
    /// <summary>
    /// A button drawn from pictures: ImgOver while pressed (Down) or under the pointer, else
    /// ImgNormal; a thumbnail (ImgCaption) in an area of ImgCaptionWidth x ImgCaptionHeight at the
    /// top and the Caption below it.
    /// </summary>
    public class PictureButton : Control
    {
        private const int CaptionHeight = 18;
        private bool _down;
        private bool _mouseOver;
        private Image _imgNormal;
        private Image _imgOver;
        private IRasterImage _imgCaption;
        private Bitmap _captionBitmap;
        private string _caption = "";
        private string _hintText = "";
        private ToolTip _hintControl;

        public PictureButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public string Caption { get { return _caption; } set { _caption = value ?? ""; Invalidate(); } }
        public bool Down { get { return _down; } set { _down = value; Invalidate(); } }
        public Image ImgNormal { get { return _imgNormal; } set { _imgNormal = value; Invalidate(); } }
        public Image ImgOver { get { return _imgOver; } set { _imgOver = value; Invalidate(); } }

        public IRasterImage ImgCaption
        {
            get { return _imgCaption; }
            set
            {
                if (_imgCaption == value && _captionBitmap != null) return;
                _imgCaption = value;
                if (_captionBitmap != null) _captionBitmap.Dispose();
                _captionBitmap = value != null && value.IsAllocated ? value.ToBitmap() : null;
                Invalidate();
            }
        }

        public int ImgCaptionWidth { get { return Width - 10; } }
        public int ImgCaptionHeight { get { return Height - CaptionHeight - 5; } }

        public string HintText
        {
            get { return _hintText; }
            set { _hintText = value; if (_hintControl != null) _hintControl.SetToolTip(this, _hintText); }
        }

        public ToolTip HintControl
        {
            get { return _hintControl; }
            set { _hintControl = value; if (_hintControl != null) _hintControl.SetToolTip(this, _hintText); }
        }

        protected override void OnMouseEnter(EventArgs e) { _mouseOver = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _mouseOver = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image face = (_down || _mouseOver) && _imgOver != null ? _imgOver : _imgNormal;
            if (face != null) e.Graphics.DrawImage(face, ClientRectangle);
            Rectangle area = new Rectangle((Width - ImgCaptionWidth) / 2, 5, ImgCaptionWidth, ImgCaptionHeight);
            if (_captionBitmap != null)
                e.Graphics.DrawImage(_captionBitmap, area.X + (area.Width - _captionBitmap.Width) / 2, area.Y + (area.Height - _captionBitmap.Height) / 2, _captionBitmap.Width, _captionBitmap.Height);
            if (_down) e.Graphics.DrawRectangle(SystemPens.Highlight, area.X - 1, area.Y - 1, area.Width + 1, area.Height + 1);
            TextRenderer.DrawText(e.Graphics, _caption, Font, new Rectangle(0, Height - CaptionHeight, Width, CaptionHeight), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _captionBitmap != null) _captionBitmap.Dispose();
            base.Dispose(disposing);
        }
    }
}
