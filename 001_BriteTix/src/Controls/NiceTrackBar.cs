using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriteTix.Controls
{
    /// <summary>
    /// A slider for a whole number with its value beside it, drawn right of the room left for the
    /// caption the tool box lays over it. Dragging or clicking moves it, arrow keys step it.
    /// OnValueChanged is raised for a change the user makes, once the value has rested for
    /// DelayAfterMouseStop (mouse) or DelayAfterPressKey (keys) milliseconds; setting Value from
    /// code raises nothing.
    /// </summary>
    public class NiceTrackBar : UserControl
    {
        public delegate void OnValueChangedEvent(int NewValue);

        public event OnValueChangedEvent OnValueChanged;

        private const int CaptionRoom = 50;
        private const int ValueRoom = 28;
        private const int ThumbWidth = 7;

        private readonly Timer _delayTimer = new Timer();
        private int _minValue;
        private int _maxValue = 100;
        private int _value;
        private string _hintText = "";
        private ToolTip _hintControl;

        public NiceTrackBar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.Selectable, true);
            Step = 1;
            DelayAfterMouseStop = 500;
            DelayAfterPressKey = 1000;
            _delayTimer.Tick += DelayTimer_Tick;
        }

        public int MinValue
        {
            get { return _minValue; }
            set { _minValue = value; _maxValue = Math.Max(_maxValue, value); Value = _value; }
        }

        public int MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; _minValue = Math.Min(_minValue, value); Value = _value; }
        }

        public int Step { get; set; }

        /// <summary>Kept between MinValue and MaxValue; raises nothing.</summary>
        public int Value
        {
            get { return _value; }
            set { _value = Math.Max(_minValue, Math.Min(_maxValue, value)); Invalidate(); }
        }

        /// <summary>The value a double click returns to, as a user change.</summary>
        public int OriginalValue { get; set; }

        public int DelayAfterMouseStop { get; set; }
        public int DelayAfterPressKey { get; set; }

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

        private Rectangle Track
        {
            get { return new Rectangle(CaptionRoom + ThumbWidth / 2, Height / 2, Math.Max(1, Width - CaptionRoom - ValueRoom - ThumbWidth), 1); }
        }

        private void UserChange(int newValue, int delay)
        {
            int old = _value;
            Value = newValue;
            if (_value == old) return;
            _delayTimer.Stop();
            _delayTimer.Interval = Math.Max(1, delay);
            _delayTimer.Start();
        }

        private int ValueAt(int x)
        {
            Rectangle track = Track;
            double t = Math.Max(0, Math.Min(1, (x - track.Left) / (double)track.Width));
            int raw = _minValue + (int)Math.Round(t * (_maxValue - _minValue));
            return Step > 1 ? _minValue + (int)Math.Round((raw - _minValue) / (double)Step) * Step : raw;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            if (e.Button == MouseButtons.Left && e.X >= CaptionRoom - ThumbWidth) UserChange(ValueAt(e.X), DelayAfterMouseStop);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.X >= CaptionRoom - ThumbWidth) UserChange(ValueAt(e.X), DelayAfterMouseStop);
            base.OnMouseMove(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Down) UserChange(_value - Math.Max(1, Step), DelayAfterPressKey);
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Up) UserChange(_value + Math.Max(1, Step), DelayAfterPressKey);
            base.OnKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            UserChange(OriginalValue, DelayAfterMouseStop);
            base.OnDoubleClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle track = Track;
            e.Graphics.DrawLine(SystemPens.ControlDark, track.Left, track.Top, track.Right, track.Top);
            int x = track.Left + (_maxValue > _minValue ? (int)Math.Round((_value - _minValue) * (double)track.Width / (_maxValue - _minValue)) : 0);
            Rectangle thumb = new Rectangle(x - ThumbWidth / 2, track.Top - 6, ThumbWidth, 12);
            e.Graphics.FillRectangle(Focused ? SystemBrushes.Highlight : SystemBrushes.ControlDarkDark, thumb);
            TextRenderer.DrawText(e.Graphics, _value.ToString(), Font, new Rectangle(Width - ValueRoom, 0, ValueRoom, Height), ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }

        private void DelayTimer_Tick(object sender, EventArgs e)
        {
            _delayTimer.Stop();
            if (OnValueChanged != null) OnValueChanged(Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _delayTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
