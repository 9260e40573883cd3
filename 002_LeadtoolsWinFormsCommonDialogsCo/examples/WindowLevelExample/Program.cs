using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.WinForms.CommonDialogs.Color;

namespace WindowLevelExample
{
   /// <summary>
   /// Shows the window-level dialog as a caller would: WindowLevelExample.exe picture
   /// </summary>
   internal static class Program
   {
      [STAThread]
      private static int Main(string[] args)
      {
         if (args.Length != 1)
         {
            Console.WriteLine("usage: WindowLevelExample.exe picture");
            return 2;
         }
         Application.EnableVisualStyles();
         RasterImage image;
         using (Image picture = Image.FromFile(args[0]))
            image = new RasterImage(picture);

         using (WindowLevelDialog dialog = new WindowLevelDialog())
         {
            dialog.Image = image;
            dialog.LookupTable = new RasterColor[256];
            dialog.HighBit = -1;
            dialog.Low = 0;
            dialog.High = 255;
            dialog.WindowLevelFlags = RasterPaletteWindowLevelFlags.Linear | RasterPaletteWindowLevelFlags.Inside;
            dialog.AutoProcess = true;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
               Console.WriteLine("Cancelled: the picture and the table are unchanged.");
               return 1;
            }
            string output = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[0])),
               Path.GetFileNameWithoutExtension(args[0]) + "-windowlevel.jpg");
            new RasterCodecs().Save(image, output, RasterImageFormat.Jpeg, 24, 1, 1, 1, CodecsSavePageMode.Overwrite);
            Console.WriteLine("Low {0}, High {1}, {2}", dialog.Low, dialog.High, dialog.WindowLevelFlags);
            foreach (int i in new[] { 0, 128, 255 })
            {
               RasterColor c = dialog.LookupTable[i];
               Console.WriteLine("LookupTable[{0}] = {1}, {2}, {3}", i, c.R, c.G, c.B);
            }
            Console.WriteLine("Saved {0}", output);
         }
         return 0;
      }
   }
}
