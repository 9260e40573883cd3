// Stand-in for Windows Image Acquisition (WIA), whose photo printing wizard needs Windows' shell and
// a printer that these machines lack. It holds only what BriteTix's ProjectDataClass.Print calls;
// the wizard prints, on standard output, one line per file handed to it: its path and its size in
// pixels.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WIA
{
    public interface Vector
    {
        void Add(ref object value, int index);
    }

    public class VectorClass : Vector
    {
        internal readonly List<object> Items = new List<object>();

        public void Add(ref object value, int index)
        {
            Items.Add(value);
        }
    }

    public interface CommonDialog
    {
        void ShowPhotoPrintingWizard(ref object files);
    }

    public class CommonDialogClass : CommonDialog
    {
        public void ShowPhotoPrintingWizard(ref object files)
        {
            foreach (object item in ((VectorClass)files).Items)
            {
                string path = item.ToString();
                using (Image image = Image.FromFile(path))
                {
                    Console.WriteLine("Photo printing wizard: {0} {1}x{2}", path, image.Width, image.Height);
                }
            }
        }
    }
}
