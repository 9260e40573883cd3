using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriteTix.Controls
{
    /// <summary>
    /// A slider for a whole number with its value beside it. OnValueChanged is raised for a change
    /// the user makes, once the value has rested for DelayAfterMouseStop (mouse) or
    /// DelayAfterPressKey (keys) milliseconds; setting Value from code raises nothing.
    /// </summary>
    public class NiceTrackBar : UserControl
    {
        public delegate void OnValueChangedEvent(int NewValue);

        public event OnValueChangedEvent OnValueChanged;

        private readonly TrackBar _trackBar = new TrackBar();
        private readonly Label _valueLabel = new Label();
        private readonly Timer _delayTimer = new Timer();
        private bool _keyChange;
        private string _hintText = "";
        private ToolTip _hintControl;

        public NiceTrackBar()
        {
            _trackBar.TickStyle = TickStyle.None;
            _trackBar.AutoSize = false;
            _trackBar.Dock = DockStyle.Fill;
            _valueLabel.Dock = DockStyle.Right;
            _valueLabel.Width = 34;
            _valueLabel.TextAlign = ContentAlignment.MiddleRight;
            Controls.Add(_trackBar);
            Controls.Add(_valueLabel);
            DelayAfterMouseStop = 500;
            DelayAfterPressKey = 1000;
            _trackBar.Scroll += TrackBar_Scroll;
            _trackBar.KeyDown += (sender, e) => _keyChange = true;
            _trackBar.MouseDown += (sender, e) => _keyChange = false;
            _delayTimer.Tick += DelayTimer_Tick;
            ShowValue();
        }

        public int MinValue
        {
            get { return _trackBar.Minimum; }
            set { _trackBar.Minimum = value; ShowValue(); }
        }

        public int MaxValue
        {
            get { return _trackBar.Maximum; }
            set { _trackBar.Maximum = value; ShowValue(); }
        }

        public int Step
        {
            get { return _trackBar.SmallChange; }
            set { _trackBar.SmallChange = value; _trackBar.LargeChange = value; }
        }

        /// <summary>Kept between MinValue and MaxValue; raises nothing.</summary>
        public int Value
        {
            get { return _trackBar.Value; }
            set { _trackBar.Value = Math.Max(MinValue, Math.Min(MaxValue, value)); ShowValue(); }
        }

        /// <summary>The value a double click on the number returns to, as a user change.</summary>
        public int OriginalValue { get; set; }

        public int DelayAfterMouseStop { get; set; }
        public int DelayAfterPressKey { get; set; }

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

        private void UpdateHint()
        {
            if (_hintControl == null) return;
            _hintControl.SetToolTip(_trackBar, _hintText);
            _hintControl.SetToolTip(_valueLabel, _hintText);
        }

        private void ShowValue()
        {
            _valueLabel.Text = _trackBar.Value.ToString();
        }

        private void TrackBar_Scroll(object sender, EventArgs e)
        {
            ShowValue();
            _delayTimer.Stop();
            _delayTimer.Interval = Math.Max(1, _keyChange ? DelayAfterPressKey : DelayAfterMouseStop);
            _delayTimer.Start();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            Value = OriginalValue;
            TrackBar_Scroll(this, e);
            base.OnDoubleClick(e);
        }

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
