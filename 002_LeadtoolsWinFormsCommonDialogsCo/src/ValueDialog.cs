using System;
using System.Windows.Forms;

namespace Leadtools.WinForms.CommonDialogs
{
   /// <summary>
   /// A small modal form that takes a whole number between MinValue and MaxValue for the low or
   /// the high level.
   /// </summary>
   internal class ValueDialog : Form
   {
      private NumericUpDown _numValue;
      private Button _btnOk;
      private Button _btnCancel;

      public ValueDialog(bool lowLevel)
      {
         _numValue = new NumericUpDown();
         _btnOk = new Button();
         _btnCancel = new Button();
         _numValue.SetBounds(10, 12, 150, 20);
         _btnOk.SetBounds(10, 44, 70, 23);
         _btnOk.DialogResult = DialogResult.OK;
         _btnCancel.SetBounds(90, 44, 70, 23);
         _btnCancel.DialogResult = DialogResult.Cancel;
         _btnOk.Text = StringManager.GetString(DialogStringsId.WindowLevelOk);
         _btnCancel.Text = StringManager.GetString(DialogStringsId.WindowLevelCancel);
         Text = StringManager.GetString(lowLevel ? DialogStringsId.WindowLevelLowLevel : DialogStringsId.WindowLevelHighLevel).Replace("&", "").TrimEnd(':');
         Controls.AddRange(new Control[] { _numValue, _btnOk, _btnCancel });
         AcceptButton = _btnOk;
         CancelButton = _btnCancel;
         FormBorderStyle = FormBorderStyle.FixedDialog;
         MaximizeBox = MinimizeBox = ShowInTaskbar = false;
         StartPosition = FormStartPosition.CenterParent;
         ClientSize = new System.Drawing.Size(170, 77);
      }

      public int MinValue
      {
         get { return (int)_numValue.Minimum; }
         set { _numValue.Minimum = value; }
      }

      public int MaxValue
      {
         get { return (int)_numValue.Maximum; }
         set { _numValue.Maximum = value; }
      }

      /// <summary>The typed value, kept between MinValue and MaxValue.</summary>
      public int Value
      {
         get { return (int)Math.Max(_numValue.Minimum, Math.Min(_numValue.Maximum, _numValue.Value)); }
         set { _numValue.Maximum = Math.Max(_numValue.Maximum, value); _numValue.Minimum = Math.Min(_numValue.Minimum, value); _numValue.Value = value; }
      }
   }
}
