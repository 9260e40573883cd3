/*
 * Presents a modal Windows Forms editor for window-level settings and fills a caller-supplied
 * color lookup table from them. On Load the public properties are validated and copied into
 * internal working fields, the level range is derived from the image bits and the table length,
 * and the controls are primed. Each edit of a trackbar, text box, combo box, color button or
 * right-drag over the preview updates those internal fields and calls DoEffect. DoEffect refills
 * the internal table and, when a preview or auto-processing is wanted, runs the window-level
 * command on a clone of the image shown in the viewer. OK copies the internal state back to the
 * public properties and the caller's array, and with AutoProcess also applies it to the source
 * image. The accept-notify flags are cleared whenever code writes a text box, so its TextChanged
 * handler does not treat the write as a user edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Leadtools;
using Leadtools.WinForms;

namespace Leadtools.WinForms.CommonDialogs.Color
{
   /// <summary>
   /// Encapsulates the WindowLevelDialog.
        /// </summary>
        /// <remarks>
        /// <para>The <b>WindowLevelDialog</b> is used by an application to set parameters for a window function that 
        /// defines the relationship between an input image and an output mapping image. WindowLevelDialog 
        /// defines the input intensity values as the HighBit, LowBit with a center, width, and maximum gray level. 
        /// The mapping is specified as a Sigmoid value in between other non-linear and linear curves and is described
        /// by a factor. Here's list the mapping options:
        /// <ul>
        /// <li><b>Linear</b> - A ramp function that divides the range of input values into equal segments 
        /// so that once the normal function exceeds the minimum value, it continues to increase linearly until it 
        /// reaches its maximum value. Once the result reaches the maximum value, it goes no higher. You can specify 
        /// a positive or negative factor to change the expanding and contracting of the values.</li>
        /// <li><b>Exponential</b> - Exponentially increases output values by the factor provided by the user.</li>
        /// <li><b>Logarithmic</b> - Forces an exponential function to rise more slowly at the beginning of the scale 
        /// and to increase more rapidly as the voltage increases. A positive factor would result in a logarithmic
        /// function that would cover the range with smaller appearing gray levels, thus enhancing the sharpness or 
        /// crispness of an image.</li>
        /// <li><b>Sigmoid</b> - Creates an S-shape curve that becomes a straight line when the factor reaches to zero. 
        /// Any factor greater than zero would render a flipped sigmoid curve and factor less than zero would render a normal sigmoid curve.</li>
        /// </ul>
        /// </para>
        /// </remarks>
    public class WindowLevelDialog : System.Windows.Forms.Form
    {
      #region Construction Helpers

      /// <summary>
      /// Fallbacks used in two places. The constructor seeds the internal levels and bits from
      /// them. When neither AutoProcess nor ShowPreview is set, Load assigns _minValue 0, _maxValue
      /// 16, LowBit 15 and HighBit 65535, exactly as these names pair them.
      /// </summary>
      private const int  _defaultMinValue = 0;
      private const int  _defaultMaxValue = 16;
      private const int  _defaultLowBitValue = 15;
      private const int  _defaultHighBitValue = 65535;

      /// <summary>
      /// Inclusive bounds for the Logarithmic factor. Load resets an out-of-range Factor to 0,
      /// CurveModeUpdated clamps into them, and the factor text box handlers reject values outside
      /// them.
      /// </summary>
      private const int  _curveFactorValueMin = 0;
      private const int  _curveFactorValueMax = 1000;

      /// <summary>
      /// Inclusive bounds shared by the Exponential and Sigmoid factor, checked at Load and by the
      /// factor text box handlers, where a value outside them restores the previous text.
      /// </summary>
      private const int  _curveExpFactorValueMin = -1000;
      private const int  _curveExpFactorValueMax = 1000;

      private System.Windows.Forms.ToolBar _tlbWindowLevel;
      private System.Windows.Forms.ToolBarButton _tbbZoomToNormal;
      private System.Windows.Forms.ToolBarButton _tbbZoomToFitWindow;
      private System.Windows.Forms.ImageList _ilWindowLevelToolBar;
      /// <summary>
      /// Driven from 0 to 100 by the two command progress handlers and reset to 0 after each
      /// command in DoEffect.
      /// </summary>
      private System.Windows.Forms.ProgressBar _pbEffect;
      private System.Windows.Forms.Label _lblStatus;

      /// <summary>
      /// Both trackbars span _minValue to _maxValue, set in SetInitialValues; their handlers keep
      /// the low level strictly below the high level.
      /// </summary>
      private System.Windows.Forms.TrackBar _trbHigh;
      private System.Windows.Forms.TrackBar _trbLow;

      /// <summary>
      /// Items are inserted at the index equal to their WindowLevelRange value, and each carries
      /// that value in a ComboDataItem.
      /// </summary>
      private System.Windows.Forms.ComboBox _cmbRange;
      private System.Windows.Forms.Label _lblRange;
      private System.Windows.Forms.Label _lblSeperator;

      private System.Windows.Forms.GroupBox _gbWindow;
      /// <summary>
      /// Edited only in Linear mode; CurveModeUpdated disables both boxes for the other curves.
      /// </summary>
      private System.Windows.Forms.TextBox _tbWindowWidth;
      private System.Windows.Forms.TextBox _tbWindowCenter;
      private System.Windows.Forms.Label _lblWindowCenter;
      private System.Windows.Forms.Label _lblWindowWidth;

      private System.Windows.Forms.GroupBox _gbColors;
      private System.Windows.Forms.Button _btnStartColor;
      private System.Windows.Forms.Label _lblStartColor;
      private System.Windows.Forms.Label _lblEndColor;
      private System.Windows.Forms.Button _btnEndColor;

      private System.Windows.Forms.GroupBox _gbLUTCurve;
      private System.Windows.Forms.ComboBox _cmbLUTCurveMode;
      private System.Windows.Forms.Label _lblLUTCurveMode;
      private System.Windows.Forms.Label _lblLUTCurveFactor;

      private System.Windows.Forms.Button _btnCancel;
      private System.Windows.Forms.Button _btnOk;
      private System.Windows.Forms.Button _btnHelp;

      private System.Windows.Forms.Label _lblHigh;
      private System.Windows.Forms.Panel _pnlControls;
      /// <summary>
      /// Accepts a leading minus as well as digits; its value is checked against the range of the
      /// current curve mode.
      /// </summary>
      private System.Windows.Forms.TextBox _tbLUTCurveFactor;
      #endregion

      #region Properties
        /// <summary>
        /// Gets or sets a value indicatig if the dialog 
        /// Should apply windowlevel changes to the image.
        /// </summary>
      public bool AutoProcess
      {
         // When true, Load requires an allocated Image, DoEffect keeps producing a processed clone
         // even with the preview hidden, and OK runs the window-level command on Image itself.
         get { return _autoProcess; }
         set { _autoProcess = value; }
      }

        /// <summary>
        /// Gets or sets a value indicatig if the image should be resized to fit to its window.
        /// </summary>
      public bool ZoomToFit
      {
         // Chooses which zoom toolbar button starts pushed and whether the preview starts in Fit
         // or Normal size mode. The toolbar buttons later change only the viewer, not this value.
         get {return _zoomToFit;}
         set { _zoomToFit = value;}
      }


        /// <summary>
        /// Gets or sets a value indicating if the dialog should show preview area.
        /// </summary>
      public bool ShowPreview
      {
         // When false, the toolbar, viewer, status label and progress bar are hidden and the form
         // shrinks. When true, Load requires an allocated Image.
         get {return _showPreview;}
         set { _showPreview = value;}
      }

        /// <summary>
        /// Gets or sets a value indicating if the dialog should show Help button.
        /// </summary>
      public bool ShowHelp
      {
         // When false, the Help button is hidden and OK and Cancel shift into the freed slots.
         get {return _showHelp;}
         set { _showHelp = value;}
      }

        /// <summary>
        /// Gets or sets the source image.
        /// </summary>
      public Leadtools.IRasterImage Image
      {
         // Read at Load and by DoEffect, which works on a clone. The image itself is changed only
         // by OK when AutoProcess is set.
         get {return _image;}
         set { _image = value;}
      }

        /// <summary>
        /// Gets or sets if the dialog should Show Zoom Level. If ShowPreview is false, this value is ignored.
        /// </summary>
      public bool ShowZoomLevel
      {
         // When true, Load throws if Image is null even if ShowPreview and AutoProcess are both
         // false; it is true by default.
         get {return _showZoomLevel;}
         set { _showZoomLevel = value;}
      }

        /// <summary>
        /// Gets or sets if the dialog should Show Range
        /// Outside/Inside
        /// </summary>
      public bool ShowRange
      {
         get {return _showRange;}
         set { _showRange = value;}
      }

        /// <summary>
        /// The look up table buffer to be filled in by the given parameters.
        /// </summary>
      public RasterColor[] LookupTable
      {
         // Must be non-null and non-empty before Load. Its length sizes the internal working table
         // and caps _maxValue. OK copies the internal table into this same array rather than
         // assigning a new one.
         get { return _lookupTable; }
         set { _lookupTable = value; }
      }

        /// <summary>
        /// Determines if the input data is represented in signed or unsigned values.
        /// </summary>
      public bool Signed
      {
         // Copied into _internalsigned at Load, where it decides whether the Signed flag goes into
         // the lookup-table fill. The signed level range itself follows Image.IsSigned instead.
         get { return _signed; }
         set { _signed = value; }
      }

        /// <summary>
        /// Low bit of the input range.
        /// </summary>
      public int LowBit
      {
         get { return _lowBit; }
         set { _lowBit = value; }
      }

        /// <summary>
        /// High bit of the input range.
        /// </summary>
      public int HighBit
      {
         // A value of -1 asks Load to derive the high bit as Image.BitsPerPixel minus one, but
         // only when AutoProcess or ShowPreview is set.
         get { return _highBit; }
         set { _highBit = value; }
      }

        /// <summary>
        /// Low level.
        /// </summary>
      public int Low
      {
         // Load throws when Low is greater than High. Equal values are accepted and then widened
         // to the levels 0 and 1.
         get { return _low; }
         set { _low = value; }
      }

        /// <summary>
        /// High level.
        /// </summary>
      public int High
      {
         get { return _high; }
         set { _high = value; }
      }

        /// <summary>
        /// Start color.
        /// </summary>
      public RasterColor StartColor
      {
         get { return _startColor; }
         set { _startColor = value; }
      }

        /// <summary>
        /// End color.
        /// </summary>
      public RasterColor EndColor
      {
         get { return _endColor; }
         set { _endColor = value; }
      }

        /// <summary>
        /// Factor of the LUT curve.
        /// </summary>
      public int Factor
      {
         // Load may rewrite this: Linear forces it to 0, and a value outside the range of the
         // chosen curve is replaced by 0.
         get { return _factor; }
         set { _factor = value; }
      }

        /// <summary>
        /// Range mode.
        /// </summary>
      private WindowLevelRange Range
      {
         // Private, so callers select the range and the curve only through WindowLevelFlags.
         get { return _range; }
         set { _range = value; }
      }

        /// <summary>
        /// Curve mode.
        /// </summary>
      private WindowLevelCurveMode CurveMode
      {
         get { return _curveMode; }
         set { _curveMode = value; }
      }
      #region Windowing Flags
      /// <summary>
      /// Defines the relationship between an input array and an output LUT.
      /// WindowLevelFlags defines the input intensity values as the LowBit, HighBit with a center, width, and maximum gray level.
      /// The mapping is specified as a linear, logarithmic, sigmoid, or exponential curve defined by a factor.
      /// </summary>
      public RasterPaletteWindowLevelFlags WindowLevelFlags
      {
        get
        {
          return _windowLevelFlags;
        }
        // Range is decided first, with Inside checked before Outside, so a value carrying both
        // maps to Inside. The curve then takes the first of Linear, Exponential, Logarithmic and
        // Sigmoid present. A value with no curve flag throws after Range has already been changed,
        // leaving the stored flags as they were. Other bits such as Signed are kept in the stored
        // value but not decoded here.
        set
        {
          if ((value & RasterPaletteWindowLevelFlags.Inside) == RasterPaletteWindowLevelFlags.Inside)
            this.Range = WindowLevelRange.Inside;
          else if ((value & RasterPaletteWindowLevelFlags.Outside) == RasterPaletteWindowLevelFlags.Outside)
            this.Range = WindowLevelRange.Outside;
          else
          {
            throw new ArgumentOutOfRangeException("WindowLevelFlags should include either Outside or Inside");
          }

          if ((value & RasterPaletteWindowLevelFlags.Linear) == RasterPaletteWindowLevelFlags.Linear)
          {
            this.CurveMode = WindowLevelCurveMode.Linear;
          }
          else if ((value & RasterPaletteWindowLevelFlags.Exponential) == RasterPaletteWindowLevelFlags.Exponential)
          {
            this.CurveMode = WindowLevelCurveMode.Exponential;
          }
          else if ((value & RasterPaletteWindowLevelFlags.Logarithmic) == RasterPaletteWindowLevelFlags.Logarithmic)
          {
            this.CurveMode = WindowLevelCurveMode.Logarithmic;
          }
          else if ((value & RasterPaletteWindowLevelFlags.Sigmoid) == RasterPaletteWindowLevelFlags.Sigmoid)
          {
            this.CurveMode = WindowLevelCurveMode.Sigmoid;
          }
          else
          {
            throw new ArgumentOutOfRangeException("WindowLevelFlags should include one (Linear, Sigmoid, Logarithmic or Exponential)");
          }

          _windowLevelFlags = value;
        }

      }
      #endregion

      #endregion

        #region Constructor, Desrtructors and Events
      /// <summary>
      /// Builds the controls first, then sets defaults. The internal low and high (0 and 16) are
      /// assigned before GetCenterValue and GetWidthValue read them, giving a center of 8 and a
      /// width of 16. Load later replaces the internal values from the public properties.
      /// </summary>
      public WindowLevelDialog()
      {
         InitializeComponent();
         _image = null;
         _autoProcess = false;
         _zoomToFit = true;
         _showPreview = true;
         _showZoomLevel = true;
         _showHelp = false;
         _showRange = true;
         _lookupTable = null;
         _lowBit = 0;
         _highBit = 0;
         _low = 0;
         _high = 0;
         _startColor = new RasterColor(0x00,0x00,0x00);
         _endColor = new RasterColor(0xFF,0xFF,0xFF);
         _factor = 0;
         _range = WindowLevelRange.Inside;
         _curveMode = WindowLevelCurveMode.Linear;
         // Zero carries neither a range nor a curve flag. The getter returns it until OK assigns
         // real flags, and the setter would reject it.
         _windowLevelFlags = 0;
         _applyEffect = true;
         _acceptWidthNotify = true;
         _acceptCenterNotify = true;
         _acceptFactorNotify = true;
         _updateCenterWidth = true;
         _windowChangeStartPos = new Point(0,0);
         _maxXScreen = 0;
         _maxYScreen = 0;
         _internalLookupTable = null;
         _internalLowBit = _defaultLowBitValue;
         _internalHighBit = _defaultHighBitValue;
         _internalLow = _defaultMinValue;
         _internalHigh = _defaultMaxValue;
         _internalsigned = false;
         _internalStartColor = new RasterColor(0x00,0x00,0x00);
         _internalEndColor = new RasterColor(0xFF,0xFF,0xFF);
         _internalFactor = 0;
         _signed = false;
         _minValue = 0;
         _maxValue = 0;
         _windowCenter = this.GetCenterValue();
         _windowWidth = this.GetWidthValue();
         _internalWindowLevelFlags = RasterPaletteWindowLevelFlags.Linear | RasterPaletteWindowLevelFlags.Inside;
      }

      /// <summary>
      /// The preview clone is released whether or not disposing is true, while the component
      /// container and the drag cursor are released only on an explicit dispose.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if(_effectImage !=null && _effectImage.IsAllocated)
         {
            _effectImage.Dispose();
         }

         if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
                if(_windowChangeCursor != null)
                {
                    _windowChangeCursor.Dispose();
                }
            }
         base.Dispose( disposing );
      }
      #endregion

      #region Dialog Strings
      /// <summary>
      /// Gets a dialog string associated with the given ID.
      /// </summary>
      /// <param name="id">The ID of the string.</param>
      public static DialogString GetDialogString(DialogStringsId id)
      {
         // Wraps the current text for the ID together with the ID, so a caller can alter it and
         // pass it to SetDialogString.
         string oldString = StringManager.GetString(id);
         return new DialogString(oldString,id);
      }

      /// <summary>
      /// Set a new string for one of the dialog's strings.
      /// </summary>
      /// <param name="newDialogString">New dialog string information.</param>
      public static void SetDialogString(DialogString newDialogString)
      { 
         // Captions are read through GetDialogString only in SetDialogStrings, which runs at Load,
         // so an already open dialog does not pick up a change made here.
         StringManager.SetString(newDialogString.DialogStringId,newDialogString.String);
      }
      #endregion

      #region Enums
        /// <summary>
        /// Defines the curve mode.
        /// </summary>
        private enum WindowLevelCurveMode
        {
            /// <summary>
            /// The numeric values double as combo box indices. SetDialogStrings inserts each item
            /// at the position equal to its value, so the values must stay 0 to 3 without gaps, or
            /// Items.Insert would be given an index past the end.
            /// </summary>
            Linear = 0,
            Exponential = 1,
            Logarithmic = 2,
            Sigmoid = 3,
        }

        /// <summary>
        /// Defines the curve range.
        /// </summary>
        private enum WindowLevelRange
        {
           /// <summary>
           /// Used the same way for the range combo box, so the values must stay 0 and 1.
           /// </summary>
           Inside = 0,
           Outside = 1,
        }
      #endregion

      #region Data
        private RasterImageViewer _prviewRasterViewer;
        private IRasterImage _image;
        private bool _autoProcess;
        private bool _zoomToFit;
        private bool _showPreview;
        private bool _showHelp;
        private bool _showZoomLevel;
        private bool _showRange;

        /// <summary>
        /// Looktable.
        /// </summary>
        private RasterColor[] _lookupTable;

        /// <summary>
        /// User low bit.
        /// </summary>
        private int _lowBit;

        /// <summary>
        /// User high bit.
        /// </summary>
        private int _highBit;
        /// <summary>
        /// User Low setting.
        /// </summary>
        private int _low;
        /// <summary>
        /// User High Setting.
        /// </summary>
        private int _high;
        /// <summary>
        /// User start setting.
        /// </summary>
        private RasterColor _startColor;
        /// <summary>
        /// User end.
        /// </summary>
        private RasterColor _endColor;

        /// <summary>
        /// User factor.
        /// </summary>
        private int _factor;

        /// <summary>
        /// User - Range Mode.
        /// </summary>
        private WindowLevelRange _range;

        /// <summary>
        /// User - Curve Mode.
        /// </summary>
        private WindowLevelCurveMode _curveMode;
        private RasterPaletteWindowLevelFlags _windowLevelFlags;
        /// <summary>
        /// Internally used Looktable.
        /// </summary>
        private RasterColor[] _internalLookupTable;

        /// <summary>
        /// Internal low bit.
        /// </summary>
        private int _internalLowBit;

        /// <summary>
        /// Internal high bit.
        /// </summary>
        private int _internalHighBit;
        /// <summary>
        /// Internal low setting.
        /// </summary>
        private int _internalLow;
        /// <summary>
        /// Internal high setting.
        /// </summary>
        private int _internalHigh;
        /// <summary>
        /// Internal start setting.
        /// </summary>
        private RasterColor _internalStartColor;
        /// <summary>
        /// Internal end setting.
        /// </summary>
        private RasterColor _internalEndColor;

        /// <summary>
        /// Internal factor.
        /// </summary>
        private int _internalFactor;

        /// <summary>
        /// Internal window level flags.
        /// </summary>
      private RasterPaletteWindowLevelFlags _internalWindowLevelFlags; 
      private bool _internalsigned;

        /// <summary>
        /// /Minimum value is the minimum possible value for the control, normally 0.
        /// </summary>
        private int _minValue;

        /// <summary>
        /// Maximum value is the maximum possible value for the control it is calculated using the LowBit and HighBit.
        /// </summary>
        private int _maxValue;
        private bool _signed;

        /// <summary>
        /// The processed clone shown in the viewer. Each DoEffect disposes the previous one after a
        /// new clone exists, and Closed and Dispose release the last one.
        /// </summary>
        private IRasterImage _effectImage;

        /// <summary>
        /// This value is used only in the linear mode.
        /// </summary>
        private int _windowCenter;



        /// <summary>
        /// This value is used only in the linear mode.
        /// </summary>
        private int _windowWidth;

        /// <summary>
        /// While false, DoEffect still refills the internal table but skips cloning and processing
        /// the image. SetInitialValues and the factor handlers clear it around their own control
        /// writes.
        /// </summary>
        private bool _applyEffect;
        /// <summary>
        /// The three accept flags gate the width, center and factor TextChanged handlers. Code
        /// clears one before writing its text box, so the write is not validated and applied as a
        /// user edit.
        /// </summary>
        private bool _acceptWidthNotify;
        private bool _acceptCenterNotify;
        private bool _acceptFactorNotify;
        /// <summary>
        /// While false, the trackbar handlers do not recompute center and width from the levels. It
        /// is cleared whenever the levels are themselves being derived from center and width.
        /// </summary>
        private bool _updateCenterWidth;

        /// <summary>
        /// Drag origin in viewer coordinates. Each axis is moved to the pointer only when that
        /// axis's change is accepted, so rejected motion keeps accumulating from the last accepted
        /// point.
        /// </summary>
        private Point _windowChangeStartPos;
        /// <summary>
        /// Working area size captured at the right button press. UpdateWindowWidthCenter divides
        /// the table length by the distance from the origin to these edges to scale drag motion.
        /// </summary>
        private int _maxXScreen;
        private int _maxYScreen;
        /// <summary>
        /// Viewer cursor saved at the right button press and restored on its release.
        /// </summary>
        private System.Windows.Forms.Cursor _oldCursor;
        private System.Windows.Forms.Cursor _windowChangeCursor;
        private Label _lblLow;
        private Label _lblLowValue;
        private Label _lblHighValue;
        private System.ComponentModel.IContainer components;
      #endregion

      #region Events
      /// <summary>
      /// This event is fired when the dialog wants to display help.
      /// The help event occurs when the user presses the Help button or presses the F1 key.
      /// </summary>
      public event DialogHelpEventHandler Help;

      /// <summary>
      /// Raises Help only when a handler is attached; with none, pressing Help does nothing.
      /// </summary>
      protected virtual void OnHelp(DialogHelpEventArgs e)
      {
          if (Help != null)
              Help(this, e);
      }
      #endregion

      #region Implementation

      /// <summary>
      /// The order matters. Captions come first because they also fill the combo boxes that
      /// SetInitialValues selects from. Validation and the level range come before the trackbars
      /// are given that range. DoEffect runs last to fill the table and draw the first preview.
      /// Validation failures throw from here.
      /// </summary>
      private void WindowLevelDialog_Load(object sender, System.EventArgs e)
      {
          // Init strings
          SetDialogStrings();


          // Init internal data
          UpdateInternalwithUserValues();
          SetInitialValues();
          ShowHideDialogConrols();
          DoEffect();
      }

      /// <summary>
      /// Overwrites the designer captions and rebuilds both combo boxes; clearing the items first
      /// keeps a second Load from duplicating them.
      /// </summary>
      private void SetDialogStrings()
      {
          // init strings from string manager
          this.Text = GetDialogString(DialogStringsId.WindowLevelCaption).String;
          _gbLUTCurve.Text = GetDialogString(DialogStringsId.WindowLevelLUTCurve).String;
          _lblLUTCurveMode.Text = GetDialogString(DialogStringsId.WindowLevelCurveMode).String;
          _lblLUTCurveFactor.Text = GetDialogString(DialogStringsId.WindowLevelFactor).String;
          _gbColors.Text = GetDialogString(DialogStringsId.WindowLevelColors).String;
          _lblStartColor.Text = GetDialogString(DialogStringsId.WindowLevelStartColors).String;
          _lblEndColor.Text = GetDialogString(DialogStringsId.WindowLevelEndColors).String;
          _gbWindow.Text = GetDialogString(DialogStringsId.WindowLevelWindow).String;
          _lblWindowCenter.Text = GetDialogString(DialogStringsId.WindowLevelCenter).String;
          _lblWindowWidth.Text = GetDialogString(DialogStringsId.WindowLevelWidth).String;
          _lblRange.Text = GetDialogString(DialogStringsId.WindowLevelRange).String;
          _lblLow.Text = GetDialogString(DialogStringsId.WindowLevelLowLevel).String;
          _lblHigh.Text = GetDialogString(DialogStringsId.WindowLevelHighLevel).String;
          _btnOk.Text = GetDialogString(DialogStringsId.WindowLevelOk).String;
          _btnCancel.Text = GetDialogString(DialogStringsId.WindowLevelCancel).String;
          _btnHelp.Text = GetDialogString(DialogStringsId.WindowLevelHelp).String;

          _tbbZoomToNormal.ToolTipText = GetDialogString(DialogStringsId.WindowLevelZoomToNormal).String;
          _tbbZoomToFitWindow.ToolTipText = GetDialogString(DialogStringsId.WindowLevelZoomToFitWindow).String;

          _cmbRange.Items.Clear();
          _cmbRange.Items.Insert((int)WindowLevelRange.Inside,
            new ComboDataItem(GetDialogString(DialogStringsId.WindowLevelInside).String,
            (int)WindowLevelRange.Inside));
          _cmbRange.Items.Insert((int)WindowLevelRange.Outside,
            new ComboDataItem(GetDialogString(DialogStringsId.WindowLevelOutside).String, 
            (int)WindowLevelRange.Outside));

          _cmbLUTCurveMode.Items.Clear();
          _cmbLUTCurveMode.Items.Insert((int)WindowLevelCurveMode.Linear,
            new ComboDataItem(GetDialogString(DialogStringsId.WindowLevelLinear).String,
            (int)WindowLevelCurveMode.Linear));
          _cmbLUTCurveMode.Items.Insert((int)WindowLevelCurveMode.Exponential,
            new ComboDataItem(GetDialogString(DialogStringsId.WindowLevelExponential).String,
            (int)WindowLevelCurveMode.Exponential));
          _cmbLUTCurveMode.Items.Insert((int)WindowLevelCurveMode.Logarithmic,
            new ComboDataItem(GetDialogString(DialogStringsId.WindowLevelLogarithmic).String,
            (int)WindowLevelCurveMode.Logarithmic));
          _cmbLUTCurveMode.Items.Insert((int)WindowLevelCurveMode.Sigmoid,
            new ComboDataItem(GetDialogString(DialogStringsId.WindowLevelSigmoid).String,
            (int)WindowLevelCurveMode.Sigmoid));
      }

      private void SetInitialValues()
      {
         int i;
         // Items are matched by the value they carry rather than by assumed positions. Selecting
         // one fires the SelectedIndexChanged handler, which returns at once because the selected
         // value already equals CurveMode or Range.
         for(i = 0; i < _cmbLUTCurveMode.Items.Count; i++)
         {
            ComboDataItem item =(ComboDataItem)_cmbLUTCurveMode.Items[i];
            if(item.Value == (int)this.CurveMode)
            {
               _cmbLUTCurveMode.SelectedIndex = i;
               break;
            }
         }

         for(i = 0; i < _cmbRange.Items.Count; i++)
         {
            if(((ComboDataItem)_cmbRange.Items[i]).Value == (int)this.Range)
            {
               _cmbRange.SelectedIndex = i;
               break;
            }
         }

         // Only the Linear case is set here; the other curves keep the designer state, and
         // CurveModeUpdated applies the full enable rules once the mode changes.
         if(CurveMode == WindowLevelCurveMode.Linear)
         {
            this._tbLUTCurveFactor.Enabled = false;
         }

         // The box writes fire TextChanged, which returns at once because its accept flag is
         // cleared around each write.
         _applyEffect = false;
         _acceptCenterNotify = false;
         this._tbWindowCenter.Text = GetCenterValue().ToString();
         _acceptCenterNotify = true;

         _acceptWidthNotify = false;
         _tbWindowWidth.Text = GetWidthValue().ToString();
         _acceptWidthNotify = true;
         _applyEffect = true;

         _applyEffect = false;
         _lblLowValue.Text = _internalLow.ToString();
         // Maximum and Minimum are set before Value because TrackBar throws
         // ArgumentOutOfRangeException for a value outside its range. A Low of 5000 with a 12-bit
         // unsigned maximum of 4095 therefore throws here. The ValueChanged handler that fires
         // sees no change against _internalLow and does nothing.
         _trbLow.Maximum = _maxValue;
         _trbLow.Minimum = _minValue;
         _trbLow.Value = this._internalLow;
         _applyEffect = true;

         _applyEffect = false;
         this._lblHighValue.Text = _internalHigh.ToString();
         _trbHigh.Maximum = _maxValue;
         _trbHigh.Minimum = _minValue;
         _trbHigh.Value = this._internalHigh;
         _applyEffect = true;

         // The zoom buttons and viewer mode are primed only when the preview is shown.
         if(this.ShowPreview)
         {
            if(this.ZoomToFit)
            {
               _tbbZoomToNormal.Pushed = false;
               _tbbZoomToFitWindow.Pushed = true;
               _prviewRasterViewer.SizeMode = RasterViewerSizeMode.Fit;
            }
            else
            {
               _tbbZoomToNormal.Pushed = true;
               _tbbZoomToFitWindow.Pushed = false;
               _prviewRasterViewer.SizeMode = RasterViewerSizeMode.Normal;

            }
         }
      }

      /// <summary>
      /// Validates the public properties, copies them into the internal working fields and derives
      /// the level range from the image bits and the table length. Several public properties are
      /// written back here, so even after Cancel, Factor, HighBit and LowBit may stay as adjusted.
      /// </summary>
      private void UpdateInternalwithUserValues()
      {
         // A null table and an empty table both throw ArgumentNullException.
         if(LookupTable == null)
         {
            throw new ArgumentNullException("LookupTable","you should allocate RasterColor array");
         }
         if(LookupTable.Length == 0)
         {
            throw new ArgumentNullException("LookupTable","you should allocate RasterColor array");
         }
        
         if(Low > High)
         {
            throw new ArgumentOutOfRangeException("Low","Low value shouldn not be greater that High value");
         }

         // A fresh array of the same length, so edits never touch the caller's table until OK
         // copies into it.
         _internalLookupTable = new RasterColor[LookupTable.Length];

         _internalLowBit = this.LowBit;
         _internalHighBit = this.HighBit;
         _internalLow = this.Low;
         _internalHigh = this.High;
         _internalStartColor = this.StartColor;
         _internalEndColor = this.EndColor;
         _internalFactor = this.Factor;
         // Center is taken before width, and GetWidthValue resets the levels when High is not
         // above Low. With the defaults Low 0 and High 0, the center is 0, the levels become 0 and
         // 1 and the width is 1. With Low 100 and High 300, the center is 200 and the width 200.
         _windowCenter = this.GetCenterValue();
         _windowWidth = this.GetWidthValue();
     
        
         // Factor is coerced per curve and written back to the public property too. Factor -5
         // becomes 0 under Logarithmic but is kept under Sigmoid, and any factor becomes 0 under
         // Linear.
         switch(CurveMode)
         {
            case WindowLevelCurveMode.Linear:
               _internalFactor = Factor = 0;
               break;

            case WindowLevelCurveMode.Logarithmic:
               if(_curveFactorValueMin > Factor || _curveFactorValueMax < Factor)
               {
                  _internalFactor = Factor = 0;
               }
               else
               {
                  _internalFactor = Factor;
               }
               break;

            case WindowLevelCurveMode.Exponential:
            case WindowLevelCurveMode.Sigmoid:
               if(_curveExpFactorValueMin > Factor || _curveExpFactorValueMax < Factor)
               {
                  _internalFactor = Factor = 0;
               }
               else
               {
                  _internalFactor = Factor;
               }
                  break;
         }
         
         _internalsigned = Signed;

         // The image is needed only for a preview or auto-processing; otherwise the fallback
         // constants set the range and bits.
         if(this.AutoProcess || this.ShowPreview)
         {
            if(Image == null)
            {
               throw new ArgumentNullException("Image","You should pass valid RasterImage");
            }
            if(Image.IsAllocated)
            {
               // For a 16-bit image, a HighBit of -1 becomes 15, written both to the internal
               // value and back to HighBit.
               if(HighBit == -1)
               {
                  _internalHighBit = HighBit = Image.BitsPerPixel - 1;
               }
               else
               {
                  _internalHighBit = HighBit;
               }
               _internalLowBit = this.LowBit;

               // The range spans HighBit - LowBit + 1 bits. With HighBit 11 and LowBit 0 that is
               // 12 bits, or 4096 values, giving -2048 to 2047 for a signed image and 0 to 4095
               // otherwise.
               if(Image.IsSigned)
               {
                  _minValue = -(1 << (HighBit - LowBit + 1 )) /2;
                  _maxValue = (1 << (HighBit - LowBit + 1 )) /2 - 1;
               }
               else
               {
                  _minValue = 0;
                  _maxValue = (1 << (HighBit - LowBit + 1 )) -1;
                  if(_minValue < 0 || _maxValue < 0)
                  {
                     _minValue = 0;
                     _maxValue = _internalLookupTable.Length - 1;
                  }
               }

               // The range is capped by the table so every level indexes an entry. A 12-bit
               // unsigned image with a 256-entry table ends up with a maximum of 255.
               if(_maxValue >= _internalLookupTable.Length)
               {
                  _maxValue = _internalLookupTable.Length - 1;
               }

               // Keeps the minimum within the table too; both caps run for signed and unsigned
               // images.
               if(_minValue >= _internalLookupTable.Length)
               {
                  _minValue = _internalLookupTable.Length - 1;
               }
            }
            else
            {
               // An image that exists but holds no data is rejected with the same exception type
               // as a missing one.
               throw new ArgumentNullException("Image","You should pass allocated RasterImage");
            }
         }
         else
         {
            // Without an image, the range is fixed at 0 to 16 and the bit values are also written
            // back to the public HighBit and LowBit.
            _minValue = _defaultMinValue;
            _maxValue = _defaultMaxValue;
            _internalHighBit = HighBit = _defaultHighBitValue;
            _internalLowBit = LowBit = _defaultLowBitValue;
         }

       
         // This check runs even without a preview, so the default ShowZoomLevel of true makes
         // Image required.
         if(this.ShowZoomLevel)
         {
             if (Image == null)
            {
               throw new ArgumentNullException("Image","You should pass valid RasterImage");
            }

            if(this.ZoomToFit)
            {
               _tbbZoomToFitWindow.Pushed = true;
               _tbbZoomToNormal.Pushed = false;
            }
            else
            {
               _tbbZoomToFitWindow.Pushed = false;
               _tbbZoomToNormal.Pushed = true;
            }
         }
      }

      /// <summary>
      /// returns center value.
      /// </summary>
      private int GetCenterValue()
      {
         // Integer division truncates toward zero: levels 0 and 5 give 2, and levels -5 and 0 give
         // -2.
         return ((_internalHigh + _internalLow)/2);
      }

      /// <summary>
      /// returns the width.
      /// </summary>
      private int GetWidthValue()
      {
         // Never returns less than 1. When High does not exceed Low, it also resets the internal
         // levels to 0 and 1 as a side effect, which other methods then read.
         if(0 >= (_internalHigh-_internalLow))
         {
            _internalHigh = 1;
            _internalLow = 0;
            return 1;
         }
         return (_internalHigh-_internalLow);
      }

      /// <summary>
      /// Applies the enable rules of the new curve: Linear edits center and width, and the others
      /// edit the factor. The factor box is written with its accept flag cleared so the write is
      /// not parsed as user input. Logarithmic clamps a factor left from another curve, so -300
      /// from a Sigmoid session becomes 0. Exponential and Sigmoid keep the factor as it is.
      /// </summary>
      private void CurveModeUpdated()
      {
         switch(CurveMode)
         {
            case WindowLevelCurveMode.Linear:
               _tbWindowCenter.Enabled = true;
               _tbWindowWidth.Enabled = true;
               _tbLUTCurveFactor.Enabled = false;
               break;

            case WindowLevelCurveMode.Exponential:
            case WindowLevelCurveMode.Sigmoid:
                _tbWindowCenter.Enabled = false;
                _tbWindowWidth.Enabled = false;
                _tbLUTCurveFactor.Enabled = true;
               _acceptFactorNotify = false;
               _tbLUTCurveFactor.Text = _internalFactor.ToString();
               _acceptFactorNotify = true;
               break;

            case WindowLevelCurveMode.Logarithmic:
                _tbWindowCenter.Enabled = false;
                _tbWindowWidth.Enabled = false;
                _tbLUTCurveFactor.Enabled = true;
               _acceptFactorNotify = false;
               if(_internalFactor < _curveFactorValueMin)
               {
                  _internalFactor = _curveFactorValueMin;
               }
               else if(_internalFactor > _curveFactorValueMax)
               {
                  _internalFactor = _curveFactorValueMax;
               }

               _tbLUTCurveFactor.Text = _internalFactor.ToString();
               _acceptFactorNotify = true;
               break;
         }
      }

      /// <summary>
      /// call Leadtools.RasterPalette.WindowLevelFillLookupTable
      /// </summary>
      private   void FillLUTData()
      {
         // Flags are rebuilt first so the fill always sees the current range, curve and sign, and
         // the fill targets the working table, not the caller's.
         UpdateWindowLevelFlags();
         RasterPalette.WindowLevelFillLookupTable(
         _internalLookupTable,
         _internalStartColor,
         _internalEndColor,
         _internalLow,
         _internalHigh,
         _internalLowBit,
         _internalHighBit,
         _minValue,
         _maxValue,
         _internalFactor,
         _internalWindowLevelFlags);
      }

      /// <summary>
      /// Update window level flags for RasterPalette.WindowLevelFillLookupTable function call
      /// </summary>
      private void UpdateWindowLevelFlags()
      {
         // Builds the flags from scratch on each call: one range flag, one curve flag and, when
         // the working state is signed, the Signed flag.
         _internalWindowLevelFlags = 0;
         switch(Range)
         {
            case WindowLevelRange.Inside:
               _internalWindowLevelFlags |= RasterPaletteWindowLevelFlags.Inside;
               break;

            case WindowLevelRange.Outside:
               _internalWindowLevelFlags |= RasterPaletteWindowLevelFlags.Outside;
               break;
         }

         switch(CurveMode)
         {
            case WindowLevelCurveMode.Exponential:
               _internalWindowLevelFlags |= RasterPaletteWindowLevelFlags.Exponential;
               break;

            case WindowLevelCurveMode.Linear:
               _internalWindowLevelFlags |= RasterPaletteWindowLevelFlags.Linear;
               break;

            case WindowLevelCurveMode.Logarithmic:
               _internalWindowLevelFlags |= RasterPaletteWindowLevelFlags.Logarithmic;
               break;

            case WindowLevelCurveMode.Sigmoid:
               _internalWindowLevelFlags |= RasterPaletteWindowLevelFlags.Sigmoid;
               break;
         }

         if (_internalsigned)
         {
            _internalWindowLevelFlags |= RasterPaletteWindowLevelFlags.Signed;
         }
         else
         {
            _internalWindowLevelFlags &= ~RasterPaletteWindowLevelFlags.Signed;
         }

      }

      /// <summary>
      /// Clone command to apply changes to image.
      /// Fill LUT data.
      /// Window level command.
      /// </summary>
      private void DoEffect()
      {
         // The table is refilled on every call, even while _applyEffect is false, so it always
         // matches the controls. The image work runs on a clone, leaving the source untouched.
         FillLUTData();
         if(_applyEffect)
         {
            if(this.AutoProcess || this.ShowPreview)
            {
               if(Image == null)
               {
                  throw new ArgumentNullException("Image","You should pass valid RasterImage");
               }

               // Cloning runs before the old preview image is released, so a failing clone leaves
               // the previous preview in place.
               Leadtools.ImageProcessing.CloneCommand c = new Leadtools.ImageProcessing.CloneCommand();
               c.Progress += new Leadtools.ImageProcessing.RasterCommandProgressEventHandler(this.cloneCommand_Progress);
               c.Run(Image);
               _pbEffect.Value = 0;


               if(_effectImage != null && _effectImage.IsAllocated)
               {
                  _effectImage.Dispose();
               }

               _effectImage = c.DestinationImage;

               // Processes the clone with the working table and bits rather than the public ones,
               // which change only on OK; the viewer then shows the result.
               Leadtools.ImageProcessing.Color.WindowLevelCommand cmd = new Leadtools.ImageProcessing.Color.WindowLevelCommand();
               cmd.HighBit = this._internalHighBit;
               cmd.LowBit = this._internalLowBit;
               cmd.LookupTable = _internalLookupTable;//internal
               cmd.Order = RasterByteOrder.Bgr;
               cmd.Progress += new Leadtools.ImageProcessing.RasterCommandProgressEventHandler(this.windowLevelComman_Progress);
               cmd.Run(_effectImage);

               _pbEffect.Value = 0;
               _prviewRasterViewer.Image = this._effectImage;
            }   
         }
      }

      #region event handlers
      /// <summary>
      /// Blocks typed characters other than digits and control keys. Pasting still goes through, so
      /// the TextChanged handlers parse the text again. Char.IsNumber also admits non-ASCII
      /// numerals, which those parses reject.
      /// </summary>
      private void NumericTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         if(!Char.IsControl(e.KeyChar) && !Char.IsNumber(e.KeyChar))
         {
            e.Handled = true;
         }
      }

      /// <summary>
      /// The toolbar zoom buttons are disabled while the clone runs and re-enabled, with the status
      /// reset, once it reports 100 percent. A percent outside 0 to 100 throws, and the progress
      /// bar's default 0 to 100 range would reject it as well.
      /// </summary>
      private void cloneCommand_Progress(object sender, Leadtools.ImageProcessing.RasterCommandProgressEventArgs e)
      {
         _lblStatus.Text = GetDialogString(DialogStringsId.WindowLevelCopyingStatus).String;
         _tbbZoomToFitWindow.Enabled = false;
         _tbbZoomToNormal.Enabled = false;
         if(e.Percent > 100 || e.Percent < 0)
         {
            throw new Exception("Internal error");
         }

         _pbEffect.Value = e.Percent;
         if(e.Percent == 100)
         {
            _lblStatus.Text = GetDialogString(DialogStringsId.WindowLevelIdleStatus ).String;
            _tbbZoomToFitWindow.Enabled = true;
            _tbbZoomToNormal.Enabled = true;
         }
      }

      /// <summary>
      /// Same handling as the clone progress, with the processing status text, for the window-level
      /// command.
      /// </summary>
      private void windowLevelComman_Progress(object sender, Leadtools.ImageProcessing.RasterCommandProgressEventArgs e)
      {
         _lblStatus.Text = GetDialogString(DialogStringsId.WindowLevelProcessingStatus).String;
         _tbbZoomToFitWindow.Enabled = false;
         _tbbZoomToNormal.Enabled = false;
         if(e.Percent > 100 || e.Percent < 0)
         {
            throw new Exception("Internal error");
         }

         _pbEffect.Value = e.Percent;
         if(e.Percent == 100)
         {
            _lblStatus.Text = GetDialogString(DialogStringsId.WindowLevelIdleStatus).String;
            _tbbZoomToFitWindow.Enabled = true;
            _tbbZoomToNormal.Enabled = true;
         }
      }

      /// <summary>
      /// Acts only when the chosen curve differs. Switching to Linear rewrites the center and width
      /// boxes with the stored values. Those writes fire TextChanged, which finds them equal to the
      /// stored ones and does nothing.
      /// </summary>
      private void _cmbLUTCurveMode_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         WindowLevelCurveMode newCurveMode = (WindowLevelCurveMode)((ComboDataItem)_cmbLUTCurveMode.SelectedItem).Value;
         if(newCurveMode != CurveMode)
         {
            this.CurveMode = newCurveMode;
            if(CurveMode == WindowLevelCurveMode.Linear)
            {
               _tbWindowCenter.Text = _windowCenter.ToString();
               _tbWindowWidth.Text = _windowWidth.ToString();
            }
            CurveModeUpdated();
            this.DoEffect();
         }
      }

      /// <summary>
      /// Acts only on a real change, then refreshes the table and preview with the new range flag.
      /// </summary>
      private void _cmbRange_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         WindowLevelRange newRange = (WindowLevelRange)((ComboDataItem)_cmbRange.SelectedItem).Value;
         if(newRange != Range)
         {
            Range = newRange;
            DoEffect();
         }
      }

      /// <summary>
      /// Changes only the viewer's size mode; the ZoomToFit property keeps its value.
      /// </summary>
      private void _tlbWindowLevel_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
      {
         if(e.Button == _tbbZoomToNormal)
         {
            _tbbZoomToFitWindow.Pushed = false;
            _tbbZoomToNormal.Pushed = true;

            _prviewRasterViewer.SizeMode = RasterViewerSizeMode.Normal;
         }
         else if(e.Button == _tbbZoomToFitWindow)
         {
            _tbbZoomToNormal.Pushed = false;
            _tbbZoomToFitWindow.Pushed = true;
            _prviewRasterViewer.SizeMode = RasterViewerSizeMode.Fit;
         }
      }

      /// <summary>
      /// Keeps the low level strictly below the high one: with High 100, moving Low to 100 snaps
      /// the trackbar back. That snap fires this handler again, which sees no change and returns.
      /// In Linear mode, an accepted move recomputes center and width into the boxes with their
      /// accept flags cleared.
      /// </summary>
      private void _trbLow_ValueChanged(object sender, System.EventArgs e)
      {
         int newValue = ((System.Windows.Forms.TrackBar)sender).Value;
         if(_internalLow != newValue)
         {
            if(newValue >= _internalHigh)
            {
               ((System.Windows.Forms.TrackBar)sender).Value = _internalLow;
               return;
            }
            _internalLow = newValue;

            if(_updateCenterWidth && CurveMode == WindowLevelCurveMode.Linear)
            {
               _acceptCenterNotify = false;
                _windowCenter = GetCenterValue();
                _tbWindowCenter.Text = _windowCenter.ToString();
               _acceptCenterNotify = true;

               _acceptWidthNotify = false;
                _windowWidth = GetWidthValue();
                _tbWindowWidth.Text = _windowWidth.ToString();
               _acceptWidthNotify = true;

                 
            }
            _lblLowValue.Text = _internalLow.ToString();

                DoEffect();
            }
      }

      /// <summary>
      /// Mirror of the low handler: the high level must stay strictly above the low one, and each
      /// accepted move refreshes the labels and the preview.
      /// </summary>
      private void _trbHigh_ValueChanged(object sender, System.EventArgs e)
      {
         int newValue = ((System.Windows.Forms.TrackBar)sender).Value;
         if(_internalHigh != newValue)
         {
            if(newValue <= _internalLow)
            {
               ((System.Windows.Forms.TrackBar)sender).Value = _internalHigh;
               return;
            }
            _internalHigh = newValue;
           
            if(_updateCenterWidth && CurveMode == WindowLevelCurveMode.Linear)
            {
               _acceptCenterNotify = false;
                _windowCenter = GetCenterValue();
                _tbWindowCenter.Text = _windowCenter.ToString();
               _acceptCenterNotify = true;

               _acceptWidthNotify = false;
                _windowWidth = GetWidthValue();
                _tbWindowWidth.Text = _windowWidth.ToString();
               _acceptWidthNotify = true;
            }
           
            _lblHighValue.Text = _internalHigh.ToString();
            DoEffect();
         }
      }

      /// <summary>
      /// Starts the picker from the button color and acts only when the ARGB value differs from the
      /// working start color; the public StartColor changes only on OK.
      /// </summary>
      private void _btnStartColor_Click(object sender, System.EventArgs e)
      {
         ColorDialog dl = new ColorDialog();
         dl.Color = _btnStartColor.BackColor;
         if(DialogResult.OK == dl.ShowDialog(this))
         {
            if(_internalStartColor.ToArgb() != dl.Color.ToArgb())
            {
               _internalStartColor = new RasterColor(dl.Color);
               _btnStartColor.BackColor = dl.Color;
               DoEffect();
            }
         }
      }

      /// <summary>
      /// Same flow for the end color, compared against the working end color.
      /// </summary>
      private void _btnEndColor_Click(object sender, System.EventArgs e)
      {
         ColorDialog dl = new ColorDialog();
         dl.Color = _btnEndColor.BackColor;
         if(DialogResult.OK == dl.ShowDialog(this))
         {
            if(_internalEndColor.ToArgb() != dl.Color.ToArgb())
            {
               _internalEndColor = new RasterColor(dl.Color);
               _btnEndColor.BackColor = dl.Color;
               DoEffect();
            }
         }
      }

      /// <summary>
      /// Adjusts the layout once at Load. Without a preview, the form loses the height above the
      /// control panel plus a caption height, and the panel moves to the top-left. Without Help, OK
      /// takes Cancel's place and Cancel takes Help's. OK reads Cancel's position before Cancel
      /// moves, so this order keeps the two buttons apart.
      /// </summary>
      private void ShowHideDialogConrols()
      {
         _tlbWindowLevel.Visible = ShowPreview;
         _prviewRasterViewer.Visible = ShowPreview;
         _lblStatus.Visible = ShowPreview;
         _pbEffect.Visible = ShowPreview;
         if(!ShowPreview)
         {
            // With the designer layout the panel top is 408, so the form shrinks by 408 plus the
            // caption height.
            this.Height -= (this._pnlControls.Top + SystemInformation.CaptionHeight);
            _pnlControls.Top = 0;
            _pnlControls.Left = 0;
         }
         
         _btnHelp.Visible = ShowHelp;
         if(!ShowHelp)
         {
            _btnOk.Top = _btnCancel.Top;
            _btnOk.Left = _btnCancel.Left;
            _btnCancel.Top = _btnHelp.Top;
            _btnCancel.Left = _btnHelp.Left;
         }
      }

      /// <summary>
      /// Tags the request with this dialog's name so a handler can choose the matching help topic.
      /// </summary>
      private void _btnHelp_Click(object sender, System.EventArgs e)
      {
         DialogHelpEventArgs args = new DialogHelpEventArgs();
         args.SetHelpDialogName(DialogHelpName.WindowLevel);
         OnHelp(args);
      }

      /// <summary>
      /// Commits the working state: every public property, the flags and a copy of the table. The
      /// flags pass the setter's checks because UpdateWindowLevelFlags built them. The button's
      /// DialogResult closes the form after this runs, and Cancel skips all of it.
      /// </summary>
      private void _btnOk_Click(object sender, System.EventArgs e)
      {
         LowBit = _internalLowBit;
         HighBit = _internalHighBit;
         Low = _internalLow;
         High = _internalHigh;
         StartColor = _internalStartColor;
         EndColor = _internalEndColor;
         Factor = _internalFactor;
         WindowLevelFlags = _internalWindowLevelFlags;
         Signed = _internalsigned;
         // Copies into the caller's array at index 0; the working table has the length Load
         // measured from that array.
         _internalLookupTable.CopyTo(LookupTable,0);

         // With AutoProcess, the source image is processed directly with the committed table and
         // no progress reporting; the preview clone is not reused.
         if(AutoProcess)
         {
            Leadtools.ImageProcessing.Color.WindowLevelCommand cmd = new Leadtools.ImageProcessing.Color.WindowLevelCommand();
            cmd.HighBit = HighBit;
            cmd.LowBit = LowBit;
            cmd.LookupTable = LookupTable;
            cmd.Order = RasterByteOrder.Bgr;
            
            cmd.Run(Image);
         }
      }

      /// <summary>
      /// Empty text is ignored here and restored on LostFocus. A width at or below zero, or wider
      /// than the range, restores the previous text, whose own TextChanged then finds no change. A
      /// width that fits around the current center is split around it; one that does not is slid
      /// against the nearer bound by UpdateValues.
      /// </summary>
      private void _tbWindowWidth_TextChanged(object sender, System.EventArgs e)
      {
         if(_acceptWidthNotify && _tbWindowWidth.Text != string.Empty)
         {
            int width;
            // Pasted text that is no number is undone, as an over-range width is.
            if(!Int32.TryParse(_tbWindowWidth.Text, out width))
            {
               this._tbWindowWidth.Text = _windowWidth.ToString();
               return;
            }
            if(_windowWidth != width)
            {
               if(width <= 0)
               {
                  this._tbWindowWidth.Text = _windowWidth.ToString();
                  return;
               }
               else if(width > (_maxValue - _minValue))
               {
                  this._tbWindowWidth.Text = _windowWidth.ToString();
                  return;
               }
               else if(!CheckWidth(width))
               {
                  // With a range of 0 to 255, center 200 and width 200 give a high of 300, so
                  // UpdateValues pins the high at 255, the low at 55 and the center at 155.
                  UpdateValues(width);
               }
               else
               {
                  _windowWidth = width;
                  UpdateLevelSlider();
               }
 
               _lblLowValue.Text = _internalLow.ToString();
               _lblHighValue.Text = _internalHigh.ToString();
        
               DoEffect();
            }
         }
      }

      /// <summary>
      /// Restores an emptied box and selects its text. In Linear mode, a negative or over-range
      /// width is reverted and the preview refreshed.
      /// </summary>
      private void _tbWindowWidth_LostFocus(object sender, System.EventArgs e)
      {
         if(_tbWindowWidth.Text == string.Empty)
         {
            _tbWindowWidth.Text = _windowWidth.ToString();
            _tbWindowWidth.SelectAll();
            return;
         }

         if(CurveMode == WindowLevelCurveMode.Linear)
         {
            int width = Convert.ToInt32(_tbWindowWidth.Text);
            if(width < 0)
            {
               _tbWindowWidth.Text = _windowWidth.ToString();
               DoEffect();
            }
            if(width > (_maxValue - _minValue))
            {
               _tbWindowWidth.Text = _windowWidth.ToString();
               DoEffect();
            }
         }
      }

      /// <summary>
      /// TextChanged leaves out-of-range centers in the box without applying them. This is where
      /// they are replaced with the center of the current levels and the preview refreshed.
      /// </summary>
      private void _tbWindowCenter_LostFocus(object sender, System.EventArgs e)
      {
         if(_tbWindowCenter.Text == string.Empty)
         {
            _tbWindowCenter.Text = _windowCenter.ToString();
            _tbWindowCenter.SelectAll();
            return;
         }

         if(CurveMode == WindowLevelCurveMode.Linear)
         {
            int center = Convert.ToInt32(_tbWindowCenter.Text);
            if(!CheckCenter(center))
            {
               _tbWindowCenter.Text = GetCenterValue().ToString();
               DoEffect();
            }
            if(center < _minValue || center > _maxValue)
            {
               _tbWindowCenter.Text = GetCenterValue().ToString();
               DoEffect();
            }
         }
      }

      /// <summary>
      /// A center is applied only when it lies in the range and the current width fits around it;
      /// otherwise the text stays but nothing changes until LostFocus. An applied center moves both
      /// levels through UpdateLevelSlider, with the center and width recomputation switched off.
      /// </summary>
      private void _tbWindowCenter_TextChanged(object sender, System.EventArgs e)
      {
         if(_acceptCenterNotify && _tbWindowCenter.Text != string.Empty)
         {
            int center;
            // Pasted text that is no number is undone at once, so LostFocus never reads it.
            if(!Int32.TryParse(_tbWindowCenter.Text, out center))
            {
               _tbWindowCenter.Text = _windowCenter.ToString();
               return;
            }
            if(_windowCenter != center)
            {
               if(center < _minValue)
               {
                  return;
               }
               if(center > _maxValue)
               {
                  return;
               }
               if(!this.CheckCenter(center))
               {
                  return;
               }

               _windowCenter = center;
               _updateCenterWidth = false;
               UpdateLevelSlider();
               _lblLowValue.Text = _internalLow.ToString();
               _lblHighValue.Text = _internalHigh.ToString();
               _updateCenterWidth = true;
               DoEffect();
            }
         }
      }
      
      /// <summary>
      /// Tests whether the current center can hold the given width inside the range. With center
      /// 10, width 30 and a minimum of 0, the low is -5, so the width is refused.
      /// </summary>
      private bool CheckWidth(int width)
      {
         int high = _windowCenter + width/2;
         int low = _windowCenter - width/2 - (width % 2);
         if(high < low)
         {
            return false;
         }
         if(high < _minValue || low < _minValue)
         {
            return false;
         }
         if(high > _maxValue || low > _maxValue)
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Slides a window that overflows one bound so it rests on that bound with the requested
      /// width, then recomputes center and width and moves the trackbars. The trackbar writes come
      /// after the internal levels, so their handlers see no change. A window lying wholly outside
      /// the range returns false with nothing changed.
      /// </summary>
      private bool UpdateValues(int newWidth)
      {
         int high = _windowCenter + newWidth/2;
         int low = _windowCenter - newWidth/2 - (newWidth % 2);
         if(high < low)
         {
            return false;
         }
         if(high < _minValue || low > _maxValue)
         {
            return false;
         }

         if(low < _minValue)
         {
             _internalLow = _minValue;
            _internalHigh = _internalLow + newWidth;
            _windowCenter = GetCenterValue();
             _windowWidth = GetWidthValue();
         }
         if(high > _maxValue)
         {
            _internalHigh = _maxValue;
            _internalLow = _internalHigh - newWidth;
            _windowCenter = GetCenterValue();
            _windowWidth = GetWidthValue();
         }
         _acceptCenterNotify = false;
         _tbWindowCenter.Text = GetCenterValue().ToString();
         _acceptCenterNotify = true;

         _trbLow.Value = _internalLow;
         _trbHigh.Value = _internalHigh;

         return true;
      }

      /// <summary>
      /// Splits the width around the center, giving any odd unit to the low side, so high minus low
      /// always equals the width. Center 100 with width 51 gives 74 and 125, and width 50 gives 75
      /// and 125. Internal levels are set before the trackbars, so their handlers find nothing to
      /// change.
      /// </summary>
      private void UpdateLevelSlider()
      {
         _internalHigh = _windowCenter + _windowWidth/2;
         _internalLow = _windowCenter - _windowWidth/2 - (_windowWidth % 2); 
         _trbLow.Value = _internalLow;
         _trbHigh.Value = _internalHigh;

      }

       /// <summary>
       /// Same fit test as CheckWidth, but for a candidate center with the current width.
       /// </summary>
       private bool CheckCenter(int center)
       {
         int high = center + _windowWidth/2;
         int low = center - _windowWidth/2 - (_windowWidth % 2);
         if(high < low)
         {
            return false;
         }
         if(high < _minValue || low < _minValue)
         {
            return false;
         }
         if(high > _maxValue || low > _maxValue)
         {
            return false;
         }
          return true;
       }

      /// <summary>
      /// Ends a right-button drag by restoring the cursor saved at the press.
      /// </summary>
      private void _prviewRasterViewer_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         if(e.Button == MouseButtons.Right)
         {
            _prviewRasterViewer.Cursor = _oldCursor;
         }
      }

      /// <summary>
      /// Starts a right-button drag: saves the cursor, switches to the drag cursor, and records the
      /// origin and the working area size used for scaling.
      /// </summary>
      private void _prviewRasterViewer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         if(e.Button == MouseButtons.Right)
         {
            _oldCursor = _prviewRasterViewer.Cursor;
            // The drag cursor is loaded once from a resource embedded with this type and released
            // with the dialog. MouseUp restores the previous cursor.
            if(_windowChangeCursor == null)
               _windowChangeCursor = new Cursor(typeof(WindowLevelDialog),"Resources.WindowLevelWindowChange.cur");
            _prviewRasterViewer.Cursor = _windowChangeCursor;
            _maxXScreen = SystemInformation.WorkingArea.Width;
            _maxYScreen = SystemInformation.WorkingArea.Height;
            _windowChangeStartPos.X = e.X;
            _windowChangeStartPos.Y = e.Y;
         }
      }

      /// <summary>
      /// While the right button is held, each move adjusts width and center and refreshes the table
      /// and preview, even when neither axis accepted the motion.
      /// </summary>
      private void _prviewRasterViewer_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         if(e.Button == MouseButtons.Right)
         {
            UpdateWindowWidthCenter(e.Location);
            DoEffect();
         }

      }

      /// <summary>
      /// Horizontal motion changes the width and vertical motion the center. Each is scaled by the
      /// table length over the distance from the origin to the working area edge, with a minimum
      /// step of 1. With 4096 entries, a 1920-pixel-wide area and an origin at X 400, the step is
      /// 2, so moving 10 pixels left widens the window by 20. The width is checked against the old
      /// center before the center is checked against the new width.
      /// </summary>
      private bool UpdateWindowWidthCenter(Point newPos)
      {
         bool updated = false;
         int wndWidth = _windowWidth;
         int pixelsToEdge = _maxXScreen - _windowChangeStartPos.X;
         
         int spacing = LookupTable.Length/pixelsToEdge;

         if(spacing <= 0)
         {
            spacing = 1;
         }
         wndWidth += (_windowChangeStartPos.X - newPos.X) * spacing;
         // The width must lie strictly between 0 and the range size and fit around the current
         // center.
         if(wndWidth > 0 && wndWidth < (_maxValue - _minValue) && CheckWidth(wndWidth))
         {
            _windowWidth = wndWidth;
            _acceptWidthNotify = false;
            // The box is written only in Linear mode, but the drag changes width and center in
            // every mode.
            if(CurveMode == WindowLevelCurveMode.Linear)
            {
                _tbWindowWidth.Text = _windowWidth.ToString();
            }
            _acceptWidthNotify = true;
            updated = true;
            _windowChangeStartPos.X = newPos.X;
         }

         int wndCenter = _windowCenter;
         pixelsToEdge = _maxYScreen - _windowChangeStartPos.Y;
         
         // The center uses half the table length. With 4096 entries, a 1080-pixel-high area and an
         // origin at Y 200, the step is 2048 / 880 = 2, and moving up raises the center.
         spacing = LookupTable.Length/2/pixelsToEdge;

         if(spacing <= 0)
         {
            spacing = 1;
         }
         wndCenter += (_windowChangeStartPos.Y - newPos.Y) * spacing;
         // The center must lie strictly inside the range and leave room for the current width.
         if(wndCenter > _minValue && wndCenter < _maxValue && CheckCenter(wndCenter))
         {
            _windowCenter = wndCenter;
            _acceptCenterNotify = false;
             if(CurveMode == WindowLevelCurveMode.Linear)
             {
                _tbWindowCenter.Text = _windowCenter.ToString();
             }
            _acceptCenterNotify = true;
            updated = true;
            _windowChangeStartPos.Y = newPos.Y;
         }
         
         // Levels are recomputed once for both axes, with the center and width recomputation in
         // the trackbar handlers switched off.
         if(updated)
         {
            _updateCenterWidth = false;
            UpdateLevelSlider();
            _lblLowValue.Text = _internalLow.ToString();
            _lblHighValue.Text = _internalHigh.ToString();
            _updateCenterWidth = true;
         }
         return true;
      }

      /// <summary>
      /// Empty text or a lone minus is restored. An in-range factor for the current curve is
      /// stored, and an out-of-range one reverts. _applyEffect is cleared around the write, so any
      /// DoEffect triggered by it skips the image work; DoEffect then runs once afterwards. Linear
      /// has no case, so nothing changes in that mode.
      /// </summary>
      private void _tbLUTCurveFactor_LostFocus(object sender, System.EventArgs e)
      {
         if(_tbLUTCurveFactor.Text == string.Empty || _tbLUTCurveFactor.Text == "-")
         {
            _tbLUTCurveFactor.Text = _internalFactor.ToString();
            _tbLUTCurveFactor.SelectAll();
            return;
         }

         int newValue = Convert.ToInt32(_tbLUTCurveFactor.Text);
         if(newValue != _internalFactor)
         {
            bool applyEffect = false;
            switch(CurveMode)
            {
               case WindowLevelCurveMode.Exponential:
               case WindowLevelCurveMode.Sigmoid:
                  _applyEffect = false;
                  if(newValue < _curveExpFactorValueMin || newValue > _curveExpFactorValueMax)
                  {
                     _tbLUTCurveFactor.Text = _internalFactor.ToString();
                  }
                  else
                  {
                     _internalFactor = newValue;
                     _tbLUTCurveFactor.Text = _internalFactor.ToString();
                     applyEffect = true;
                  }
                  _applyEffect = true;
                  break;

               case WindowLevelCurveMode.Logarithmic:
                  _applyEffect = false;
                  if(newValue < _curveFactorValueMin || newValue > _curveFactorValueMax)
                  {
                     _tbLUTCurveFactor.Text = _internalFactor.ToString();
                  }
                  else
                  {
                     _internalFactor = newValue;
                     _tbLUTCurveFactor.Text = _internalFactor.ToString();
                     applyEffect = true;
                  }
                  _applyEffect = true;
                  break;
            }
            if(applyEffect)
               DoEffect();
         }
      }

      /// <summary>
      /// A lone minus is let through as an unfinished entry. Text such as 12-3 is restored to the
      /// stored factor. With MaxLength 5, a typed 99999 parses but lies outside every curve range
      /// and is reverted. Linear has no case; SetInitialValues and CurveModeUpdated disable the box
      /// in that mode.
      /// </summary>
      private void _tbLUTCurveFactor_TextChanged(object sender, System.EventArgs e)
      {
         if(_acceptFactorNotify && _tbLUTCurveFactor.Text != String.Empty  && _tbLUTCurveFactor.Text != "-")
         {
            // A minus that is not the first character, or pasted text that is no number, undoes the
            // edit. The parse below then reads the restored value.
            int newValue;
            if((_tbLUTCurveFactor.Text.IndexOf("-") >= 0 && _tbLUTCurveFactor.Text.IndexOf("-") != 0) || !Int32.TryParse(_tbLUTCurveFactor.Text, out newValue))
            {
               _acceptFactorNotify = false;
               _tbLUTCurveFactor.Text = _internalFactor.ToString();
               _acceptFactorNotify = true;
            }
            newValue = Convert.ToInt32(_tbLUTCurveFactor.Text);
            if(_internalFactor != newValue)
            {
               bool applyEffect = false;
               switch(CurveMode)
               {
                  case WindowLevelCurveMode.Exponential:
                  case WindowLevelCurveMode.Sigmoid:
                     _applyEffect = false;
                     if(newValue < _curveExpFactorValueMin || newValue > _curveExpFactorValueMax)
                     {
                        _acceptFactorNotify = false;
                        _tbLUTCurveFactor.Text = _internalFactor.ToString();
                        _acceptFactorNotify = true;
                     }
                     else
                     {
                        _internalFactor = newValue;
                        _acceptFactorNotify = false;
                        _tbLUTCurveFactor.Text = _internalFactor.ToString();
                        _acceptFactorNotify = true;
                        applyEffect = true;
                     }
                     _applyEffect = true;
                     break;

                  case WindowLevelCurveMode.Logarithmic:
                     _applyEffect = false;
                     if(newValue < _curveFactorValueMin || newValue > _curveFactorValueMax)
                     {
                        _acceptFactorNotify = false;
                        _tbLUTCurveFactor.Text = _internalFactor.ToString();
                        _acceptFactorNotify = true;
                     }
                     else
                     {
                        _internalFactor = newValue;
                        _acceptFactorNotify = false;
                        _tbLUTCurveFactor.Text = _internalFactor.ToString();
                        _acceptFactorNotify = true;
                        applyEffect = true;
                     }
                     _applyEffect = true;
                     break;
               }
               if(applyEffect)
                  DoEffect();
            }
         }
      }

      /// <summary>
      /// Allows at most one minus anywhere in the text; TextChanged rejects it unless it comes
      /// first.
      /// </summary>
      private void NumericFactorTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         if(e.KeyChar == '-')
         {
            if(_tbLUTCurveFactor.Text.IndexOf("-") >= 0)
            {
               e.Handled = true;
            }
            return;
         }
         if(!Char.IsControl(e.KeyChar) && !Char.IsNumber(e.KeyChar))
         {
            e.Handled = true;
         }
      }

      /// <summary>
      /// A right click opens a value dialog bounded from _minValue to one below the high trackbar.
      /// When Low sits at the minimum with High just above it, there is no room and no dialog
      /// opens. Setting the trackbar runs its ValueChanged handler, which applies the value.
      /// </summary>
      private void _trbLow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         if(MouseButtons.Right == e.Button)
         {
             if(this._trbHigh.Value - 1 == _minValue && _trbLow.Value == _minValue)
             {
                return;
             }
            ValueDialog dl = new ValueDialog(true);
            dl.Value = this._trbLow.Value;
             dl.MaxValue = this._trbHigh.Value - 1;
             dl.MinValue = _minValue;
            if(DialogResult.OK == dl.ShowDialog(this))
            {
               if(dl.Value != _trbLow.Value)
               {
                  _trbLow.Value = dl.Value;
               }
            }
            dl.Dispose();
         }
      }

      /// <summary>
      /// Mirror for the high level: bounded from one above the low trackbar to _maxValue, and
      /// skipped when High sits at the maximum with Low just below it.
      /// </summary>
      private void _trbHigh_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         if(MouseButtons.Right == e.Button)
         {
             if(this._trbLow.Value + 1 == _maxValue && _trbHigh.Value == _maxValue)
             {
                return;
             }
            ValueDialog dl = new ValueDialog(false);
            dl.Value = this._trbHigh.Value;
             dl.MinValue = _trbLow.Value + 1;
             dl.MaxValue = _maxValue;
            if(DialogResult.OK == dl.ShowDialog(this))
            {
               if(dl.Value != this._trbHigh.Value)
               {
                  _trbHigh.Value = dl.Value;
               }
            }
            dl.Dispose();
         }
      }

      /// <summary>
      /// Releases the preview clone and clears the field, so the later Dispose finds nothing left
      /// to release.
      /// </summary>
      private void WindowLevelDialog_Closed(object sender, System.EventArgs e)
      {
         if(_effectImage != null)
         {
            if(_effectImage.IsAllocated)
            {
               _effectImage.Dispose();
            }
            _effectImage = null;
         }
      }
      #endregion

      #endregion

      #region Windows Code
      /// <summary>
      /// Designer layout and event wiring. Most captions set here are overwritten by
      /// SetDialogStrings at Load, and the trackbar ranges are set later by SetInitialValues. The
      /// panel and button positions that ShowHideDialogConrols shifts come from here.
      /// </summary>
      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WindowLevelDialog));
          this._tlbWindowLevel = new System.Windows.Forms.ToolBar();
          this._tbbZoomToNormal = new System.Windows.Forms.ToolBarButton();
          this._tbbZoomToFitWindow = new System.Windows.Forms.ToolBarButton();
          this._ilWindowLevelToolBar = new System.Windows.Forms.ImageList(this.components);
          this._prviewRasterViewer = new RasterImageViewer();
          this._pbEffect = new System.Windows.Forms.ProgressBar();
          this._lblStatus = new System.Windows.Forms.Label();
          this._pnlControls = new System.Windows.Forms.Panel();
          this._lblLow = new System.Windows.Forms.Label();
          this._trbHigh = new System.Windows.Forms.TrackBar();
          this._trbLow = new System.Windows.Forms.TrackBar();
          this._cmbRange = new System.Windows.Forms.ComboBox();
          this._lblRange = new System.Windows.Forms.Label();
          this._lblSeperator = new System.Windows.Forms.Label();
          this._gbWindow = new System.Windows.Forms.GroupBox();
          this._tbWindowWidth = new System.Windows.Forms.TextBox();
          this._tbWindowCenter = new System.Windows.Forms.TextBox();
          this._lblWindowCenter = new System.Windows.Forms.Label();
          this._lblWindowWidth = new System.Windows.Forms.Label();
          this._gbColors = new System.Windows.Forms.GroupBox();
          this._btnStartColor = new System.Windows.Forms.Button();
          this._lblStartColor = new System.Windows.Forms.Label();
          this._lblEndColor = new System.Windows.Forms.Label();
          this._btnEndColor = new System.Windows.Forms.Button();
          this._gbLUTCurve = new System.Windows.Forms.GroupBox();
          this._cmbLUTCurveMode = new System.Windows.Forms.ComboBox();
          this._lblLUTCurveMode = new System.Windows.Forms.Label();
          this._lblLUTCurveFactor = new System.Windows.Forms.Label();
          this._tbLUTCurveFactor = new System.Windows.Forms.TextBox();
          this._btnCancel = new System.Windows.Forms.Button();
          this._btnOk = new System.Windows.Forms.Button();
          this._btnHelp = new System.Windows.Forms.Button();
          this._lblHigh = new System.Windows.Forms.Label();
          this._lblLowValue = new System.Windows.Forms.Label();
          this._lblHighValue = new System.Windows.Forms.Label();
          this._pnlControls.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this._trbHigh)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this._trbLow)).BeginInit();
          this._gbWindow.SuspendLayout();
          this._gbColors.SuspendLayout();
          this._gbLUTCurve.SuspendLayout();
          this.SuspendLayout();
          // 
          // _tlbWindowLevel
          // 
          this._tlbWindowLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this._tlbWindowLevel.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                             this._tbbZoomToNormal,
                                                                                             this._tbbZoomToFitWindow});
          this._tlbWindowLevel.DropDownArrows = true;
          this._tlbWindowLevel.ImageList = this._ilWindowLevelToolBar;
          this._tlbWindowLevel.Location = new System.Drawing.Point(0, 0);
          this._tlbWindowLevel.Name = "_tlbWindowLevel";
          this._tlbWindowLevel.ShowToolTips = true;
          this._tlbWindowLevel.Size = new System.Drawing.Size(722, 34);
          this._tlbWindowLevel.TabIndex = 0;
          this._tlbWindowLevel.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this._tlbWindowLevel_ButtonClick);
          // 
          // _tbbZoomToNormal
          // 
          this._tbbZoomToNormal.ImageIndex = 0;
          this._tbbZoomToNormal.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
          this._tbbZoomToNormal.ToolTipText = "@Zoom to Normal";

          // 
          // _tbbZoomToFitWindow
          // 
          this._tbbZoomToFitWindow.ImageIndex = 1;
          this._tbbZoomToFitWindow.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
          this._tbbZoomToFitWindow.ToolTipText = "@Zoom to Fit Window";

          // 
          // _ilWindowLevelToolBar
          // 
          this._ilWindowLevelToolBar.ColorDepth = System.Windows.Forms.ColorDepth.Depth4Bit;
          this._ilWindowLevelToolBar.ImageSize = new System.Drawing.Size(20, 20);
          this._ilWindowLevelToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ilWindowLevelToolBar.ImageStream")));
          this._ilWindowLevelToolBar.TransparentColor = System.Drawing.Color.Silver;
          // 
          // _prviewRasterViewer
          // 
          this._prviewRasterViewer.AnimateFloater = true;
          this._prviewRasterViewer.AnimateRegion = true;
          this._prviewRasterViewer.AutoDisposeImages = true;
          this._prviewRasterViewer.AutoResetOffset = true;
          this._prviewRasterViewer.AutoResetScaleFactor = true;
          this._prviewRasterViewer.AutoResetScrollPosition = true;
          this._prviewRasterViewer.AutoScroll = true;
          this._prviewRasterViewer.BackColor = System.Drawing.Color.Black;
          this._prviewRasterViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this._prviewRasterViewer.CenterMode = ((Leadtools.WinForms.RasterViewerCenterMode)((Leadtools.WinForms.RasterViewerCenterMode.Horizontal | Leadtools.WinForms.RasterViewerCenterMode.Vertical)));
          this._prviewRasterViewer.DoubleBuffer = true;
          this._prviewRasterViewer.EnableKeyboard = false;
          this._prviewRasterViewer.FloaterImage = null;
          this._prviewRasterViewer.FloaterPosition = new System.Drawing.Point(0, 0);
          this._prviewRasterViewer.FloaterVisible = true;
          this._prviewRasterViewer.FrameColor = System.Drawing.Color.Black;
          this._prviewRasterViewer.FrameIsPartOfView = true;
          this._prviewRasterViewer.FrameShadowColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
          this._prviewRasterViewer.FrameShadowIsPartOfView = true;
          this._prviewRasterViewer.FrameShadowSize = ((System.Drawing.SizeF)(resources.GetObject("_prviewRasterViewer.FrameShadowSize")));
          this._prviewRasterViewer.FrameSize = ((System.Drawing.SizeF)(resources.GetObject("_prviewRasterViewer.FrameSize")));
          this._prviewRasterViewer.Image = null;
          this._prviewRasterViewer.InteractiveMode = Leadtools.WinForms.RasterViewerInteractiveMode.None;
          this._prviewRasterViewer.InteractiveRegionCombineMode = Leadtools.RasterRegionCombineMode.Set;
          this._prviewRasterViewer.InteractiveRegionType = Leadtools.WinForms.RasterViewerInteractiveRegionType.None;
          this._prviewRasterViewer.Location = new System.Drawing.Point(5, 40);
          this._prviewRasterViewer.Name = "_prviewRasterViewer";
          this._prviewRasterViewer.Offset = ((System.Drawing.SizeF)(resources.GetObject("_prviewRasterViewer.Offset")));
          this._prviewRasterViewer.RightAlignImage = false;
          this._prviewRasterViewer.ScaleFactor = 1F;
          this._prviewRasterViewer.Size = new System.Drawing.Size(715, 360);
          this._prviewRasterViewer.SizeMode = Leadtools.WinForms.RasterViewerSizeMode.Normal;
          this._prviewRasterViewer.TabIndex = 1;
          this._prviewRasterViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this._prviewRasterViewer_MouseMove);
          this._prviewRasterViewer.MouseDown += new System.Windows.Forms.MouseEventHandler(this._prviewRasterViewer_MouseDown);
          this._prviewRasterViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this._prviewRasterViewer_MouseUp);
          // 
          // _pbEffect
          // 
          this._pbEffect.Location = new System.Drawing.Point(104, 632);
          this._pbEffect.Name = "_pbEffect";
          this._pbEffect.Size = new System.Drawing.Size(616, 23);
          this._pbEffect.TabIndex = 13;
          // 
          // _lblStatus
          // 
          this._lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this._lblStatus.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblStatus.Location = new System.Drawing.Point(0, 632);
          this._lblStatus.Name = "_lblStatus";
          this._lblStatus.Size = new System.Drawing.Size(104, 25);
          this._lblStatus.TabIndex = 14;
          this._lblStatus.Text = "@Idle";
          this._lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // _pnlControls
          // 
          this._pnlControls.Controls.Add(this._lblLow);
          this._pnlControls.Controls.Add(this._trbHigh);
          this._pnlControls.Controls.Add(this._trbLow);
          this._pnlControls.Controls.Add(this._cmbRange);
          this._pnlControls.Controls.Add(this._lblRange);
          this._pnlControls.Controls.Add(this._lblSeperator);
          this._pnlControls.Controls.Add(this._gbWindow);
          this._pnlControls.Controls.Add(this._gbColors);
          this._pnlControls.Controls.Add(this._gbLUTCurve);
          this._pnlControls.Controls.Add(this._btnCancel);
          this._pnlControls.Controls.Add(this._btnOk);
          this._pnlControls.Controls.Add(this._btnHelp);
          this._pnlControls.Controls.Add(this._lblHigh);
          this._pnlControls.Controls.Add(this._lblLowValue);
          this._pnlControls.Controls.Add(this._lblHighValue);
          this._pnlControls.Location = new System.Drawing.Point(0, 408);
          this._pnlControls.Name = "_pnlControls";
          this._pnlControls.Size = new System.Drawing.Size(720, 224);
          this._pnlControls.TabIndex = 17;
          // 
          // _lblLow
          // 
          this._lblLow.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblLow.Location = new System.Drawing.Point(8, 111);
          this._lblLow.Name = "_lblLow";
          this._lblLow.Size = new System.Drawing.Size(80, 24);
          this._lblLow.TabIndex = 29;
          this._lblLow.Text = "@&Low:";
          this._lblLow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // _trbHigh
          // 
          this._trbHigh.Location = new System.Drawing.Point(96, 160);
          this._trbHigh.Name = "_trbHigh";
          this._trbHigh.RightToLeft = System.Windows.Forms.RightToLeft.No;
          this._trbHigh.Size = new System.Drawing.Size(512, 56);
          this._trbHigh.TabIndex = 27;
          this._trbHigh.TickFrequency = 0;
          this._trbHigh.TickStyle = System.Windows.Forms.TickStyle.Both;
          this._trbHigh.ValueChanged += new System.EventHandler(this._trbHigh_ValueChanged);
          this._trbHigh.MouseDown += new System.Windows.Forms.MouseEventHandler(this._trbHigh_MouseDown);
          // 
          // _trbLow
          // 
          this._trbLow.Location = new System.Drawing.Point(96, 104);
          this._trbLow.Name = "_trbLow";
          this._trbLow.RightToLeft = System.Windows.Forms.RightToLeft.No;
          this._trbLow.Size = new System.Drawing.Size(512, 56);
          this._trbLow.TabIndex = 26;
          this._trbLow.TickFrequency = 0;
          this._trbLow.TickStyle = System.Windows.Forms.TickStyle.Both;
          this._trbLow.ValueChanged += new System.EventHandler(this._trbLow_ValueChanged);
          this._trbLow.MouseDown += new System.Windows.Forms.MouseEventHandler(this._trbLow_MouseDown);
          // 
          // _cmbRange
          // 
          this._cmbRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this._cmbRange.Location = new System.Drawing.Point(520, 44);
          this._cmbRange.Name = "_cmbRange";
          this._cmbRange.Size = new System.Drawing.Size(88, 24);
          this._cmbRange.TabIndex = 25;
          this._cmbRange.SelectedIndexChanged += new System.EventHandler(this._cmbRange_SelectedIndexChanged);
          // 
          // _lblRange
          // 
          this._lblRange.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblRange.Location = new System.Drawing.Point(520, 12);
          this._lblRange.Name = "_lblRange";
          this._lblRange.Size = new System.Drawing.Size(80, 23);
          this._lblRange.TabIndex = 24;
          this._lblRange.Text = "@&Range:";
          this._lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // _lblSeperator
          // 
          this._lblSeperator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this._lblSeperator.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblSeperator.Location = new System.Drawing.Point(616, 3);
          this._lblSeperator.Name = "_lblSeperator";
          this._lblSeperator.Size = new System.Drawing.Size(3, 213);
          this._lblSeperator.TabIndex = 23;
          // 
          // _gbWindow
          // 
          this._gbWindow.Controls.Add(this._tbWindowWidth);
          this._gbWindow.Controls.Add(this._tbWindowCenter);
          this._gbWindow.Controls.Add(this._lblWindowCenter);
          this._gbWindow.Controls.Add(this._lblWindowWidth);
          this._gbWindow.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._gbWindow.Location = new System.Drawing.Point(355, 3);
          this._gbWindow.Name = "_gbWindow";
          this._gbWindow.Size = new System.Drawing.Size(154, 89);
          this._gbWindow.TabIndex = 22;
          this._gbWindow.TabStop = false;
          this._gbWindow.Text = "@Window";
          // 
          // _tbWindowWidth
          // 
          this._tbWindowWidth.Location = new System.Drawing.Point(77, 57);
          this._tbWindowWidth.MaxLength = 7;
          this._tbWindowWidth.Name = "_tbWindowWidth";
          this._tbWindowWidth.Size = new System.Drawing.Size(67, 22);
          this._tbWindowWidth.TabIndex = 4;
          this._tbWindowWidth.Text = "";
          this._tbWindowWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this._tbWindowWidth.LostFocus += new System.EventHandler(this._tbWindowWidth_LostFocus);
          this._tbWindowWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
          this._tbWindowWidth.TextChanged += new System.EventHandler(this._tbWindowWidth_TextChanged);
          // 
          // _tbWindowCenter
          // 
          this._tbWindowCenter.Location = new System.Drawing.Point(77, 24);
          this._tbWindowCenter.MaxLength = 7;
          this._tbWindowCenter.Name = "_tbWindowCenter";
          this._tbWindowCenter.Size = new System.Drawing.Size(67, 22);
          this._tbWindowCenter.TabIndex = 3;
          this._tbWindowCenter.Text = "";
          this._tbWindowCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this._tbWindowCenter.LostFocus += new System.EventHandler(this._tbWindowCenter_LostFocus);
          this._tbWindowCenter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericTextBox_KeyPress);
          this._tbWindowCenter.TextChanged += new System.EventHandler(this._tbWindowCenter_TextChanged);
          // 
          // _lblWindowCenter
          // 
          this._lblWindowCenter.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblWindowCenter.Location = new System.Drawing.Point(8, 24);
          this._lblWindowCenter.Name = "_lblWindowCenter";
          this._lblWindowCenter.Size = new System.Drawing.Size(59, 23);
          this._lblWindowCenter.TabIndex = 2;
          this._lblWindowCenter.Text = "@&Center:";
          this._lblWindowCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // _lblWindowWidth
          // 
          this._lblWindowWidth.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblWindowWidth.Location = new System.Drawing.Point(8, 57);
          this._lblWindowWidth.Name = "_lblWindowWidth";
          this._lblWindowWidth.Size = new System.Drawing.Size(59, 21);
          this._lblWindowWidth.TabIndex = 1;
          this._lblWindowWidth.Text = "@&Width:";
          this._lblWindowWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // _gbColors
          // 
          this._gbColors.Controls.Add(this._btnStartColor);
          this._gbColors.Controls.Add(this._lblStartColor);
          this._gbColors.Controls.Add(this._lblEndColor);
          this._gbColors.Controls.Add(this._btnEndColor);
          this._gbColors.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._gbColors.Location = new System.Drawing.Point(202, 3);
          this._gbColors.Name = "_gbColors";
          this._gbColors.Size = new System.Drawing.Size(144, 89);
          this._gbColors.TabIndex = 21;
          this._gbColors.TabStop = false;
          this._gbColors.Text = "@Colors";
          // 
          // _btnStartColor
          // 
          this._btnStartColor.BackColor = System.Drawing.Color.Black;
          this._btnStartColor.Location = new System.Drawing.Point(67, 24);
          this._btnStartColor.Name = "_btnStartColor";
          this._btnStartColor.Size = new System.Drawing.Size(58, 23);
          this._btnStartColor.TabIndex = 1;
          this._btnStartColor.Click += new System.EventHandler(this._btnStartColor_Click);
          // 
          // _lblStartColor
          // 
          this._lblStartColor.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblStartColor.Location = new System.Drawing.Point(8, 24);
          this._lblStartColor.Name = "_lblStartColor";
          this._lblStartColor.Size = new System.Drawing.Size(50, 23);
          this._lblStartColor.TabIndex = 0;
          this._lblStartColor.Text = "@&Start:";
          this._lblStartColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // _lblEndColor
          // 
          this._lblEndColor.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblEndColor.Location = new System.Drawing.Point(8, 57);
          this._lblEndColor.Name = "_lblEndColor";
          this._lblEndColor.Size = new System.Drawing.Size(50, 21);
          this._lblEndColor.TabIndex = 0;
          this._lblEndColor.Text = "@&End:";
          this._lblEndColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // _btnEndColor
          // 
          this._btnEndColor.BackColor = System.Drawing.Color.White;
          this._btnEndColor.Location = new System.Drawing.Point(67, 57);
          this._btnEndColor.Name = "_btnEndColor";
          this._btnEndColor.Size = new System.Drawing.Size(58, 21);
          this._btnEndColor.TabIndex = 1;
          this._btnEndColor.Click += new System.EventHandler(this._btnEndColor_Click);
          // 
          // _gbLUTCurve
          // 
          this._gbLUTCurve.Controls.Add(this._cmbLUTCurveMode);
          this._gbLUTCurve.Controls.Add(this._lblLUTCurveMode);
          this._gbLUTCurve.Controls.Add(this._lblLUTCurveFactor);
          this._gbLUTCurve.Controls.Add(this._tbLUTCurveFactor);
          this._gbLUTCurve.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._gbLUTCurve.Location = new System.Drawing.Point(8, 3);
          this._gbLUTCurve.Name = "_gbLUTCurve";
          this._gbLUTCurve.Size = new System.Drawing.Size(184, 89);
          this._gbLUTCurve.TabIndex = 20;
          this._gbLUTCurve.TabStop = false;
          this._gbLUTCurve.Text = "@LUT Curve";
          // 
          // _cmbLUTCurveMode
          // 
          this._cmbLUTCurveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this._cmbLUTCurveMode.Location = new System.Drawing.Point(77, 24);
          this._cmbLUTCurveMode.Name = "_cmbLUTCurveMode";
          this._cmbLUTCurveMode.Size = new System.Drawing.Size(104, 24);
          this._cmbLUTCurveMode.TabIndex = 1;
          this._cmbLUTCurveMode.SelectedIndexChanged += new System.EventHandler(this._cmbLUTCurveMode_SelectedIndexChanged);
          // 
          // _lblLUTCurveMode
          // 
          this._lblLUTCurveMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblLUTCurveMode.Location = new System.Drawing.Point(8, 24);
          this._lblLUTCurveMode.Name = "_lblLUTCurveMode";
          this._lblLUTCurveMode.Size = new System.Drawing.Size(59, 23);
          this._lblLUTCurveMode.TabIndex = 0;
          this._lblLUTCurveMode.Text = "@&Mode:";
          this._lblLUTCurveMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // _lblLUTCurveFactor
          // 
          this._lblLUTCurveFactor.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._lblLUTCurveFactor.Location = new System.Drawing.Point(8, 57);
          this._lblLUTCurveFactor.Name = "_lblLUTCurveFactor";
          this._lblLUTCurveFactor.Size = new System.Drawing.Size(59, 21);
          this._lblLUTCurveFactor.TabIndex = 0;
          this._lblLUTCurveFactor.Text = "@&Factor:";
          this._lblLUTCurveFactor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
          // 
          // _tbLUTCurveFactor
          // 
          this._tbLUTCurveFactor.Location = new System.Drawing.Point(77, 57);
          this._tbLUTCurveFactor.MaxLength = 5;
          this._tbLUTCurveFactor.Name = "_tbLUTCurveFactor";
          this._tbLUTCurveFactor.Size = new System.Drawing.Size(65, 22);
          this._tbLUTCurveFactor.TabIndex = 4;
          this._tbLUTCurveFactor.Text = "";
          this._tbLUTCurveFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this._tbLUTCurveFactor.LostFocus += new System.EventHandler(this._tbLUTCurveFactor_LostFocus);
          this._tbLUTCurveFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericFactorTextBox_KeyPress);
          this._tbLUTCurveFactor.TextChanged += new System.EventHandler(this._tbLUTCurveFactor_TextChanged);
          // 
          // _btnCancel
          // 
          this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
          this._btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._btnCancel.Location = new System.Drawing.Point(624, 144);
          this._btnCancel.Name = "_btnCancel";
          this._btnCancel.Size = new System.Drawing.Size(90, 27);
          this._btnCancel.TabIndex = 17;
          this._btnCancel.Text = "@Cancel";
          // 
          // _btnOk
          // 
          this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
          this._btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._btnOk.Location = new System.Drawing.Point(624, 104);
          this._btnOk.Name = "_btnOk";
          this._btnOk.Size = new System.Drawing.Size(90, 26);
          this._btnOk.TabIndex = 18;
          this._btnOk.Text = "@OK";
          this._btnOk.Click += new System.EventHandler(this._btnOk_Click);
          // 
          // _btnHelp
          // 
          this._btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this._btnHelp.Location = new System.Drawing.Point(624, 183);
          this._btnHelp.Name = "_btnHelp";
          this._btnHelp.Size = new System.Drawing.Size(90, 27);
          this._btnHelp.TabIndex = 19;
          this._btnHelp.Text = "@Help";
          this._btnHelp.Click += new System.EventHandler(this._btnHelp_Click);
          // 
          // _lblHigh
          // 
          this._lblHigh.Location = new System.Drawing.Point(8, 160);
          this._lblHigh.Name = "_lblHigh";
          this._lblHigh.Size = new System.Drawing.Size(80, 23);
          this._lblHigh.TabIndex = 28;
          this._lblHigh.Text = "@&High:";
          this._lblHigh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // _lblLowValue
          // 
          this._lblLowValue.Location = new System.Drawing.Point(8, 129);
          this._lblLowValue.Name = "_lblLowValue";
          this._lblLowValue.Size = new System.Drawing.Size(80, 24);
          this._lblLowValue.TabIndex = 29;
          this._lblLowValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // _lblHighValue
          // 
          this._lblHighValue.Location = new System.Drawing.Point(8, 183);
          this._lblHighValue.Name = "_lblHighValue";
          this._lblHighValue.Size = new System.Drawing.Size(80, 25);
          this._lblHighValue.TabIndex = 29;
          this._lblHighValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
          // 
          // WindowLevelDialog
          // 
          this.AcceptButton = this._btnOk;
          this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
          this.CancelButton = this._btnCancel;
          this.ClientSize = new System.Drawing.Size(722, 657);
          this.Controls.Add(this._lblStatus);
          this.Controls.Add(this._pbEffect);
          this.Controls.Add(this._prviewRasterViewer);
          this.Controls.Add(this._tlbWindowLevel);
          this.Controls.Add(this._pnlControls);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "WindowLevelDialog";
          this.ShowInTaskbar = false;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
          this.Text = "@Window Level";
          this.Load += new System.EventHandler(this.WindowLevelDialog_Load);
          this.Closed += new System.EventHandler(this.WindowLevelDialog_Closed); 
          this._pnlControls.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this._trbHigh)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this._trbLow)).EndInit();
          this._gbWindow.ResumeLayout(false);
          this._gbColors.ResumeLayout(false);
          this._gbLUTCurve.ResumeLayout(false);
          this.ResumeLayout(false);
      }
      #endregion
   }


}
