namespace Leadtools.WinForms.CommonDialogs.Color
{
   /// <summary>
   /// Where the window-level curve applies: inside the window or outside it.
   /// </summary>
   public enum WindowLevelRange
   {
      Inside = 0,
      Outside = 1
   }

   /// <summary>
   /// The shape of the window-level curve; the values are the curve combo's indices.
   /// </summary>
   public enum WindowLevelCurveMode
   {
      Linear = 0,
      Exponential = 1,
      Logarithmic = 2,
      Sigmoid = 3
   }
}
