/*
 * The tests drive ProjectDataClass in the main window's order: MakePhoto writes a synthetic TIFF,
 * Imported loads it and builds a view 300 pixels high, then a tool runs. Results are read from the
 * project's images, from the private _maskImage through reflection, or from exported files.
 * RasterImage.GetPixelColor takes row then column, while Bitmap.GetPixel takes x then y.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using BriteTix.Common;
using Leadtools;
using Xunit;

namespace BriteTix.Tests
{
    /// <summary>The photo tools through ProjectDataClass, as the main window drives them: import, view, then the tool.</summary>
    public class ProjectDataTests
    {
        /// <summary>
        /// Every GetViewImage call uses this height, so view coordinates in the selection and brush
        /// tests are scaled against it.
        /// </summary>
        private const int ViewerHeight = 300;

        /// <summary>A green backdrop with a red block in the middle third.</summary>
        internal static string MakePhoto(int width, int height, float dpi, Color backdrop, Color subject)
        {
            string path = Path.Combine(TestFiles.NewFolder(), "photo.tif");
            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(backdrop);
                    // For 250 x 300 the block spans columns 83..165 and rows 100..199.
                    using (Brush brush = new SolidBrush(subject))
                        g.FillRectangle(brush, width / 3, height / 3, width / 3, height / 3);
                }
                // Mono's encoders write no resolution, so the photo goes out as a TIFF that has one.
                RasterImage image = new RasterImage(bitmap);
                // The DPI is cut to a whole number, so 100.7 would be saved as 100.
                image.XResolution = image.YResolution = (int)dpi;
                // Saves at 24 bits per pixel, page 1 only, overwriting any file at the path.
                new Leadtools.Codecs.RasterCodecs().Save(image, path, RasterImageFormat.Tif, 24, 1, 1, 1, Leadtools.Codecs.CodecsSavePageMode.Overwrite);
            }
            return path;
        }

        private static ProjectDataClass Imported(string photo)
        {
            ProjectDataClass project = new ProjectDataClass(false);
            project.ImportOriginalImage(photo);
            // The view is built here because the tools below work in its coordinates.
            project.GetViewImage(ViewerHeight);
            return project;
        }

        /// <summary>A 2.5" x 3" photo at 100 DPI with a red subject on green.</summary>
        private static ProjectDataClass SmallProject()
        {
            return Imported(MakePhoto(250, 300, 100, Color.FromArgb(20, 200, 30), Color.FromArgb(200, 30, 30)));
        }

        private static IRasterImage Mask(ProjectDataClass project)
        {
            // Looks the field up by name; if it is renamed, GetField gives null and GetValue
            // throws NullReferenceException.
            return (IRasterImage)typeof(ProjectDataClass).GetField("_maskImage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(project);
        }

        private static Bitmap Export(ProjectDataClass project, int fileType)
        {
            string path = Path.Combine(TestFiles.NewFolder(), "portrait" + Consts.ExportFileExtensions[fileType]);
            project.Export(path, fileType);
            // The Bitmap holds the file open, so every caller disposes it with using.
            return new Bitmap(path);
        }

        [Fact]
        public void ImportPicksTheLargestPaperSizeThePhotoFills()
        {
            ProjectDataClass project = new ProjectDataClass(false);
            // 1050 x 1500 at 300 DPI is 3.5" x 5". Index 4 (2.5" x 3") is smaller and passes,
            // while index 2 (4" x 6") is larger and fails.
            project.ImportOriginalImage(MakePhoto(1050, 1500, 300, Color.Green, Color.Red));

            Assert.Equal(3, project.ToolBoxState.InchSizeIndex);
            Assert.Equal(Consts.ToolBoxTabsEnum.OrientationAndSize, project.ToolBoxState.Tab);
            Assert.True(project.CheckImageSize(4));
            Assert.False(project.CheckImageSize(2));
        }

        [Fact]
        public void ImportOfAFileThatIsNoPictureThrows()
        {
            string path = Path.Combine(TestFiles.NewFolder(), "notes.jpg");
            File.WriteAllText(path, "not a picture");
            ProjectDataClass project = new ProjectDataClass(false);

            Assert.ThrowsAny<Exception>(() => project.ImportOriginalImage(path));
            // The failed import must not leave a half-loaded image behind.
            Assert.False(project.HasImage);
        }

        [Fact]
        public void RotateBy90TurnsThePhoto()
        {
            string path = Path.Combine(TestFiles.NewFolder(), "strip.png");
            using (Bitmap bitmap = new Bitmap(300, 200))
            {
                // A 30-pixel black strip runs down the left edge of a 300 x 200 white picture.
                using (Graphics g = Graphics.FromImage(bitmap)) { g.Clear(Color.White); g.FillRectangle(Brushes.Black, 0, 0, 30, 200); }
                bitmap.Save(path, ImageFormat.Png);
            }
            ProjectDataClass project = Imported(path);

            project.Rotate(90);

            Assert.Equal(200, project.OriginalImage.Width);
            Assert.Equal(300, project.OriginalImage.Height);
            // The black strip on the left ends up along the top.
            Assert.Equal(Color.Black.ToArgb(), project.OriginalImage.GetPixelColor(5, 100).ToArgb());
            // Row 5 lies among the top rows, where the strip now is, and row 295 among the bottom
            // ones.
            Assert.Equal(Color.White.ToArgb(), project.OriginalImage.GetPixelColor(295, 100).ToArgb());
        }

        [Fact]
        public void AutoEraseMasksTheGreenAndNotTheRed()
        {
            ProjectDataClass project = SmallProject();
            project.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.EraseGreen;

            project.AutoGreenDropper(true);

            IRasterImage mask = Mask(project);
            Assert.Equal(1, mask.BitsPerPixel);
            // White marks erased pixels: the corner (10, 10) lies on the green backdrop, and the
            // centre lies in the red block, which stays black.
            Assert.Equal(Color.White.ToArgb(), mask.GetPixelColor(10, 10).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), mask.GetPixelColor(mask.Height / 2, mask.Width / 2).ToArgb());
        }

        [Fact]
        public void ExportWrites300DpiFilesOfThePaperSizeWithTheErasedPartWhiteAndTheWatermark()
        {
            ProjectDataClass project = SmallProject();
            project.AutoGreenDropper(false);

            foreach (int fileType in new[] { 0, 1 })
            {
                using (Bitmap exported = Export(project, fileType))
                {
                    // The 2.5" x 3" paper at 300 DPI gives 750 x 900, three times the 250 x 300
                    // photo.
                    Assert.Equal(750, exported.Width);
                    Assert.Equal(900, exported.Height);
                    Assert.Equal(300, (int)Math.Round(exported.HorizontalResolution));
                    Color corner = exported.GetPixel(5, 5);
                    Assert.True(corner.R > 240 && corner.G > 240 && corner.B > 240, "erased corner " + corner);
                    // (375, 450) is the centre, inside the scaled red block.
                    Color subject = exported.GetPixel(375, 450);
                    Assert.True(subject.R > 150 && subject.G < 110, "subject " + subject);
                    // The unregistered copy carries the red-tinted watermark across the middle.
                    Assert.True(HasTintedPixel(exported, 0, 300, 750, 10), "watermark missing");
                }
            }
        }

        /// <summary>
        /// The call above scans rows 300..309 across all 750 columns.
        /// </summary>
        private static bool HasTintedPixel(Bitmap bitmap, int x0, int y0, int width, int height)
        {
            for (int y = y0; y < y0 + height; y++)
                for (int x = x0; x < x0 + width; x++)
                {
                    Color c = bitmap.GetPixel(x, y);
                    // The thresholds pick a pinkish red: white fails G < 200 and the red subject
                    // fails G > 120.
                    if (c.R > 200 && c.G < 200 && c.G > 120 && Math.Abs(c.G - c.B) < 30) return true;
                }
            return false;
        }

        [Fact]
        public void ExportPutsTheImportedBackgroundWhereGreenWasErased()
        {
            ProjectDataClass project = SmallProject();
            project.AutoGreenDropper(false);
            // The blue background matches the photo's 250 x 300 size, so it fills the whole frame.
            project.ImportBackground(MakePhoto(250, 300, 100, Color.Blue, Color.Blue));
            project.GetViewImage(ViewerHeight);

            using (Bitmap exported = Export(project, 0))
            {
                Color corner = exported.GetPixel(5, 5);
                Assert.True(corner.B > 200 && corner.R < 60 && corner.G < 60, "background " + corner);
            }
        }

        [Fact]
        public void APaperSizeChangeFitsTheBackgroundToTheNewFrame()
        {
            // A 3.5" x 5" photo whose background is fitted to that frame, then set to 2.5" x 3".
            ProjectDataClass project = Imported(MakePhoto(350, 500, 100, Color.FromArgb(20, 200, 30), Color.FromArgb(200, 30, 30)));
            // 350 x 500 at 100 DPI is 3.5" x 5"; the 400 x 533 background is larger than that
            // frame.
            project.AutoGreenDropper(false);
            project.ImportBackground(MakePhoto(400, 533, 100, Color.Blue, Color.Blue));
            project.GetViewImage(ViewerHeight);

            project.ToolBoxState.InchSizeIndex = 4;
            // After the size change the test clears the preprocessed image and rebuilds the view
            // before exporting.
            project.ClearPreprocessedImage();
            project.GetViewImage(ViewerHeight);

            using (Bitmap exported = Export(project, 0))
            {
                Assert.Equal(750, exported.Width);
                // (745, 895) is near the bottom-right corner of the 750 x 900 export; blue there
                // shows the background reaches the new frame's edge.
                Color corner = exported.GetPixel(745, 895);
                Assert.True(corner.B > 200 && corner.R < 60 && corner.G < 60, "right edge " + corner);
            }
        }

        [Fact]
        public void PrintHandsTheExportedPortraitToTheWizard()
        {
            ProjectDataClass project = SmallProject();
            // As the print handler: exported as TIFF to a temporary file, then printed.
            string file = Path.GetTempFileName();
            // Console output is captured so the printing wizard's line can be compared, and it is
            // restored in finally even if Export throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                project.Export(file, 1);
                project.Print(file);
            }
            finally
            {
                Console.SetOut(console);
                File.Delete(file);
            }

            // The wizard prints the path and the size in pixels; 750x900 is the 2.5" x 3" paper at
            // 300 DPI.
            Assert.Equal("Photo printing wizard: " + file + " 750x900", output.ToString().Trim());
        }

        [Theory]
        [InlineData(ImageColorMode.BlackAndWhite)]
        [InlineData(ImageColorMode.Sepia)]
        public void ColourModesChangeTheExportedColours(ImageColorMode mode)
        {
            ProjectDataClass project = SmallProject();
            project.ColorMode = mode;

            using (Bitmap exported = Export(project, 0))
            {
                Color subject = exported.GetPixel(375, 450);
                // Gray needs all channels within 8 of each other; sepia needs R > G > B, each step
                // more than 10.
                if (mode == ImageColorMode.BlackAndWhite)
                    Assert.True(Math.Abs(subject.R - subject.G) < 8 && Math.Abs(subject.G - subject.B) < 8, "gray " + subject);
                else
                    Assert.True(subject.R > subject.G + 10 && subject.G > subject.B + 10, "sepia " + subject);
            }
        }

        [Fact]
        public void RedEyeOnASelectedRedPatchDarkensIt()
        {
            ProjectDataClass project = SmallProject();
            project.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.TouchUp;
            project.GetViewImage(ViewerHeight);
            int w = project.ViewImage.Width, h = project.ViewImage.Height;

            // The selection covers 2/5 to 3/5 of the view on both axes, inside the red block,
            // which covers 1/3 to 2/3.
            project.BeginSelectRectRegion(w * 2 / 5, h * 2 / 5);
            project.DrawRectRegion(w * 3 / 5, h * 3 / 5, project.ViewImage);
            project.ApplyRedEyeEffect();

            IRasterImage photo = project.PreProcessedImage;
            RasterColor centre = photo.GetPixelColor(photo.Height / 2, photo.Width / 2);
            Assert.True(centre.R < 60, "red eye left " + centre.R);
            // At 35% the pixel lies in the red block but outside the 40%..60% selection, so it
            // must stay red.
            RasterColor outside = photo.GetPixelColor(photo.Height * 35 / 100, photo.Width * 35 / 100);
            Assert.True(outside.R > 150, "outside the selection " + outside.R);
        }

        [Fact]
        public void BrushStrokeChangesTheMaskUnderIt()
        {
            ProjectDataClass project = SmallProject();
            project.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.EraseGreen;
            project.GetViewImage(ViewerHeight);
            project.ToolBoxState.Mode = Consts.ToolBoxCursorMode.EraseGreen;
            project.ToolBoxState.Figure = Consts.EraseGreenFigure.Round;
            // A round brush of size 40 with EraseGreen false, applied at the view centre.
            project.ToolBoxState.FigureSize = 40;
            project.ToolBoxState.EraseGreen = false;
            IRasterImage mask = Mask(project);
            int cx = project.ViewImage.Width / 2, cy = project.ViewImage.Height / 2;
            Assert.Equal(Color.Black.ToArgb(), mask.GetPixelColor(mask.Height / 2, mask.Width / 2).ToArgb());

            project.PaintEraseGreenFigure(cx, cy, false);

            // The stroke turns the mask centre from black to white and leaves the corner (5, 5)
            // black.
            Assert.Equal(Color.White.ToArgb(), mask.GetPixelColor(mask.Height / 2, mask.Width / 2).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), mask.GetPixelColor(5, 5).ToArgb());
        }

        [Fact]
        public void GreenDropperErasesTheSampledColourOnlyInsideTheSelection()
        {
            ProjectDataClass project = Imported(MakePhoto(750, 900, 300, Color.FromArgb(20, 200, 30), Color.FromArgb(200, 30, 30)));
            project.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.EraseGreen;
            project.GetViewImage(ViewerHeight);
            // The view is a third of the photo's 750 x 900 frame, so this selection covers 15..135.
            project.BeginSelectRectRegion(5, 5);
            project.DrawRectRegion(45, 45, project.ViewImage);
            IRasterImage mask = Mask(project);

            // View point (20, 20) is photo pixel (60, 60), green backdrop inside the selection;
            // (100, 100) lies inside 15..135 and turns white, while (200, 200) lies outside and
            // stays black.
            project.GreenDropper(20, 20);
            Assert.Equal(Color.White.ToArgb(), mask.GetPixelColor(100, 100).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), mask.GetPixelColor(200, 200).ToArgb());

            // A second pick on the same selection keeps to the same area.
            project.GreenDropper(20, 20);
            // After the second pick, (200, 200) is still black.
            Assert.Equal(Color.Black.ToArgb(), mask.GetPixelColor(200, 200).ToArgb());
        }

        [Fact]
        public void SaveAsThenLoadGivesBackPhotoMaskAndSettings()
        {
            ProjectDataClass project = SmallProject();
            project.AutoGreenDropper(false);
            // A hue of 40 and landscape orientation are set so the reload can be checked against
            // them.
            project.SetHue(40);
            project.ToolBoxState.OrientationLandscape = true;
            string file = Path.Combine(TestFiles.NewFolder(), "portrait.DIY");

            project.SaveAs(file);
            ProjectDataClass loaded = ProjectDataClass.Load(file);

            // SaveAs leaves the saved project marked unchanged.
            Assert.False(project.ProjectChanged);
            Assert.Equal(file, loaded.ProjectFileName);
            Assert.Equal(40, loaded.HueAngle);
            Assert.True(loaded.ToolBoxState.OrientationLandscape);
            Assert.Equal(project.OriginalImage.Width, loaded.OriginalImage.Width);
            // Row 150, column 125 lies in the red block, rows 100..199 and columns 83..165, so the
            // checks cover a kept pixel and the erased corner.
            Assert.Equal(project.OriginalImage.GetPixelColor(150, 125).ToArgb(), loaded.OriginalImage.GetPixelColor(150, 125).ToArgb());
            Assert.Equal(Mask(project).GetPixelColor(5, 5).ToArgb(), Mask(loaded).GetPixelColor(5, 5).ToArgb());
            Assert.Equal(Mask(project).GetPixelColor(150, 125).ToArgb(), Mask(loaded).GetPixelColor(150, 125).ToArgb());
        }

        [Fact]
        public void LoadOfAFileThatIsNoProjectThrows()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "broken.DIY");
            File.WriteAllText(file, "no project here");

            Assert.ThrowsAny<Exception>(() => ProjectDataClass.Load(file));
        }

        [Fact]
        public void ZoomOnTheEraseTabIsTemporaryAndRestoresToTheMainZoom()
        {
            ProjectDataClass project = SmallProject();
            // 0.5 is set on the starting tab; on the erase tab 0.25 holds until RestoreZoom brings
            // back 0.5.
            project.SetZoom(0.5);
            project.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.EraseGreen;

            project.SetZoom(0.25);
            Assert.Equal(0.25, project.Zoom);
            project.RestoreZoom();
            Assert.Equal(0.5, project.Zoom);

            project.ToolBoxState.Tab = Consts.ToolBoxTabsEnum.OrientationAndSize;
            // Back on the size tab, RestoreZoom gives 1, not 0.5.
            project.RestoreZoom();
            Assert.Equal(1, project.Zoom);
        }

        [Fact]
        public void PaperSizeCheckFollowsOrientationAndResolution()
        {
            ProjectDataClass project = new ProjectDataClass(false);
            // With no image, the check fails.
            Assert.False(project.CheckImageSize(4));
            // 600 x 400 at 100 DPI is 6" x 4".
            project.ImportOriginalImage(MakePhoto(600, 400, 100, Color.Green, Color.Red));

            Assert.False(project.CheckImageSize(2));
            // Index 2 is 4" x 6", so it fails in portrait but fits once the paper turns to 6" x
            // 4"; index 1 still fails.
            project.ToolBoxState.OrientationLandscape = true;
            Assert.True(project.CheckImageSize(2));
            Assert.False(project.CheckImageSize(1));
        }
    }
}
