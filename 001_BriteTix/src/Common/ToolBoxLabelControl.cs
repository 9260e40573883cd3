using System.Drawing;
using System.Windows.Forms;

namespace BriteTix.Common
{
    /// <summary>
    /// A tool box label that draws Caption in its Font and colours and sizes itself to it.
    /// </summary>
    public class ToolBoxLabelControl : UserControl
    {
        private string _caption = "";

        public ToolBoxLabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value ?? "";
                if (AutoSize) Size = GetPreferredSize(Size.Empty);
                Invalidate();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextRenderer.MeasureText(_caption, Font);
            return new Size(text.Width + Padding.Horizontal, text.Height + Padding.Vertical);
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            if (AutoSize) Size = GetPreferredSize(Size.Empty);
        }

        protected override void OnForeColorChanged(System.EventArgs e)
        {
            base.OnForeColorChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, _caption, Font, new Point(Padding.Left, Padding.Top), ForeColor);
            base.OnPaint(e);
        }
    }
}
