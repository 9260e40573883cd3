namespace Leadtools.WinForms.CommonDialogs
{
   /// <summary>
   /// A combo box entry: the text it shows and the value it stands for.
   /// </summary>
   internal class ComboDataItem
   {
      private string _text;
      private int _value;

      public ComboDataItem(string text, int value)
      {
         _text = text;
         _value = value;
      }

      public int Value
      {
         get { return _value; }
      }

      public override string ToString()
      {
         return _text;
      }
   }
}
