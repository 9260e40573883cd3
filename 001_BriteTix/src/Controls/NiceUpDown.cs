using System;
using System.Windows.Forms;

namespace BriteTix.Controls
{
    /// <summary>
    /// An up-down box for a decimal value. OnValueChanged is raised for a change the user makes,
    /// once the value has rested for DelayAfterPressKey milliseconds; setting Value from code
    /// raises nothing. A double click returns to OriginalValue.
    /// </summary>
    public class NiceUpDown : UserControl
    {
        public delegate void OnValueChangedEvent(object Sender, double NewValue);

        public event OnValueChangedEvent OnValueChanged;

        private readonly NumericUpDown _upDown = new NumericUpDown();
        private readonly Timer _delayTimer = new Timer();
        private bool _settingFromCode;
        private string _hintText = "";
        private ToolTip _hintControl;

        public NiceUpDown()
        {
            _upDown.Dock = DockStyle.Fill;
            _upDown.DecimalPlaces = 2;
            Controls.Add(_upDown);
            DelayAfterPressKey = 1000;
            _upDown.ValueChanged += UpDown_ValueChanged;
            _upDown.DoubleClick += (sender, e) => { _upDown.Value = ToDecimal(OriginalValue); };
            _delayTimer.Tick += DelayTimer_Tick;
        }

        public double MinValue
        {
            get { return (double)_upDown.Minimum; }
            set { Set(() => _upDown.Minimum = (decimal)value); }
        }

        public double MaxValue
        {
            get { return (double)_upDown.Maximum; }
            set { Set(() => _upDown.Maximum = (decimal)value); }
        }

        public double Step
        {
            get { return (double)_upDown.Increment; }
            set { _upDown.Increment = (decimal)value; }
        }

        /// <summary>Kept between MinValue and MaxValue; raises nothing.</summary>
        public double Value
        {
            get { return (double)_upDown.Value; }
            set { Set(() => _upDown.Value = ToDecimal(value)); }
        }

        public double OriginalValue { get; set; }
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
            if (_hintControl != null) _hintControl.SetToolTip(_upDown, _hintText);
        }

        private decimal ToDecimal(double value)
        {
            return Math.Max(_upDown.Minimum, Math.Min(_upDown.Maximum, (decimal)Math.Round(value, _upDown.DecimalPlaces)));
        }

        private void Set(Action change)
        {
            _settingFromCode = true;
            try { change(); }
            finally { _settingFromCode = false; }
        }

        private void UpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_settingFromCode) return;
            _delayTimer.Stop();
            _delayTimer.Interval = Math.Max(1, DelayAfterPressKey);
            _delayTimer.Start();
        }

        private void DelayTimer_Tick(object sender, EventArgs e)
        {
            _delayTimer.Stop();
            if (OnValueChanged != null) OnValueChanged(this, Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _delayTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
