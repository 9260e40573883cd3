using System;
using System.Drawing;
using System.Windows.Forms;
using Leadtools;
using Leadtools.WinForms.CommonDialogs;
using Leadtools.WinForms.CommonDialogs.Color;
using Xunit;

namespace BriteTix.Tests
{
    /// <summary>The window-level dialog as a caller uses it; WinForms runs on one thread here.</summary>
    [Collection("WinForms")]
    public class WindowLevelDialogTests
    {
        private static RasterImage Gradient()
        {
            using (Bitmap bitmap = new Bitmap(64, 8))
            {
                for (int x = 0; x < 64; x++)
                    for (int y = 0; y < 8; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(x * 4, x * 4, x * 4));
                return new RasterImage(bitmap);
            }
        }

        private static WindowLevelDialog Dialog(RasterImage image, RasterColor[] table)
        {
            WindowLevelDialog dialog = new WindowLevelDialog();
            dialog.Image = image;
            dialog.LookupTable = table;
            dialog.HighBit = -1;
            dialog.Low = 0;
            dialog.High = 255;
            dialog.WindowLevelFlags = RasterPaletteWindowLevelFlags.Linear | RasterPaletteWindowLevelFlags.Inside;
            return dialog;
        }

        private static Button ButtonOf(Form form, string name)
        {
            return (Button)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OkFillsTheTableFromStartToEndColourAndProcessesTheImage()
        {
            RasterImage image = Gradient();
            RasterColor[] table = new RasterColor[256];
            using (WindowLevelDialog dialog = Dialog(image, table))
            {
                dialog.StartColor = new RasterColor(0, 0, 255);
                dialog.EndColor = new RasterColor(255, 255, 0);
                dialog.AutoProcess = true;
                dialog.Show();
                Application.DoEvents();

                ButtonOf(dialog, "_btnOk").PerformClick();
            }

            Assert.Equal(new RasterColor(0, 0, 255).ToArgb(), table[0].ToArgb());
            Assert.Equal(new RasterColor(255, 255, 0).ToArgb(), table[255].ToArgb());
            Assert.InRange(table[128].R, 100, 160);
            // The gray gradient now runs from blue to yellow.
            Assert.Equal(255, image.GetPixelColor(0, 0).B);
            Assert.Equal(0, image.GetPixelColor(0, 0).R);
            Assert.True(image.GetPixelColor(0, 63).R > 240 && image.GetPixelColor(0, 63).B < 20);
        }

        [Fact]
        public void WindowLevelFlagsNeedARangeAndACurve()
        {
            using (WindowLevelDialog dialog = new WindowLevelDialog())
            {
                Assert.Throws<ArgumentOutOfRangeException>(() => dialog.WindowLevelFlags = RasterPaletteWindowLevelFlags.Linear);
                Assert.Throws<ArgumentOutOfRangeException>(() => dialog.WindowLevelFlags = RasterPaletteWindowLevelFlags.Outside);
                dialog.WindowLevelFlags = RasterPaletteWindowLevelFlags.Sigmoid | RasterPaletteWindowLevelFlags.Outside;
                Assert.Equal(RasterPaletteWindowLevelFlags.Sigmoid | RasterPaletteWindowLevelFlags.Outside, dialog.WindowLevelFlags);
            }
        }

        /// <summary>Shows the dialog and returns what its Load threw (Mono hands it to ThreadException).</summary>
        private static Exception LoadError(WindowLevelDialog dialog)
        {
            Exception error = null;
            System.Threading.ThreadExceptionEventHandler handler = (sender, e) => error = e.Exception;
            Application.ThreadException += handler;
            try
            {
                dialog.Show();
                Application.DoEvents();
            }
            catch (Exception e)
            {
                error = e;
            }
            finally
            {
                Application.ThreadException -= handler;
            }
            return error;
        }

        [Fact]
        public void LoadingRefusesAMissingOrEmptyTableAndLowAboveHigh()
        {
            foreach (RasterColor[] table in new[] { null, new RasterColor[0] })
                using (WindowLevelDialog dialog = Dialog(Gradient(), table))
                    Assert.IsType<ArgumentNullException>(LoadError(dialog));

            using (WindowLevelDialog dialog = Dialog(Gradient(), new RasterColor[256]))
            {
                dialog.Low = 200;
                dialog.High = 100;
                Assert.IsType<ArgumentOutOfRangeException>(LoadError(dialog));
            }
        }

        [Fact]
        public void HelpRaisesTheHelpEventNamingWindowLevel()
        {
            using (WindowLevelDialog dialog = Dialog(Gradient(), new RasterColor[256]))
            {
                dialog.ShowHelp = true;
                DialogHelpEventArgs raised = null;
                dialog.Help += (sender, e) => raised = e;
                dialog.Show();

                ButtonOf(dialog, "_btnHelp").PerformClick();

                Assert.NotNull(raised);
                Assert.Equal(DialogHelpName.WindowLevel, raised.HelpDialogName);
            }
        }

        [Fact]
        public void SetDialogStringChangesTheCaption()
        {
            DialogString old = WindowLevelDialog.GetDialogString(DialogStringsId.WindowLevelCaption);
            try
            {
                WindowLevelDialog.SetDialogString(new DialogString("Levels", DialogStringsId.WindowLevelCaption));
                using (WindowLevelDialog dialog = Dialog(Gradient(), new RasterColor[256]))
                {
                    dialog.Show();
                    Assert.Equal("Levels", dialog.Text);
                }
            }
            finally
            {
                WindowLevelDialog.SetDialogString(old);
            }
        }
    }
}
