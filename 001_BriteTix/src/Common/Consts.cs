/*
 * Shared static configuration for the application: the look of the unregistered-copy message,
 * print size presets, zoom and tool limits, tool defaults, export formats and user messages.
 * GetSettingsParam reads a named value from the application settings and turns any failure into an
 * empty string.
 */
using BriteTix.Properties;
using System.Drawing;
using Leadtools;
using System.Windows.Forms;

namespace BriteTix.Common
{
    public class Consts
    {
        public static string UrlToActivateServer = "http://activation.example/scripts/activate.php";

        public static Color UnregistredMessageColor = Color.Red;

        public static int UnregistredMessageAngle = -45;
        public static int UnregistredMessageOpacity = 96;

        /// <summary>
        /// Print sizes in inches, width by height; DefaultInchSizeIndex 3 selects 3.5 by 5.
        /// </summary>
        public static SizeF[] InchSizes = { new SizeF(8, 10), new SizeF(5, 7), new SizeF(4, 6), new SizeF(3.5F, 5), new SizeF(2.5F, 3) };
        public static int DefaultInchSizeIndex = 3;

        public static double ZoomMin = 0.02;
        public static double ZoomStep = 0.09900990099009901;
        public static int ZoomMinSizeArea = 10;
        public static int ZoomMaxWithBicubic = 10;

        public static int MinMaskPartSize = 3;
        public static int MinFigureSize = 5;

        public static Color ExtraSizeColor = Color.White;
        public static Color FillColor = Color.Green;
        public static Color WrongSizeRadioColor = Color.Gray;

        public static int BGIntensityDominateColor = 125;

        /// <summary>
        /// None is the first member, so a field of this type that was never assigned holds None.
        /// </summary>
        public enum ToolBoxCursorMode
        {
            None, GetColor, EraseGreen, MovePicture, RubberBand, RedEye,
            SelRasterForBlemish, BlemishRemover, ShowEdgeRegion, SelectAreaZoom,
            SelectAreaGreenDropper,
            SelectBGDominateColor
        }

        public enum ToolBoxTabsEnum
        {
            /// <summary>
            /// Explicit values pin each tab's number, so reordering the members does not change
            /// those numbers.
            /// </summary>
            OrientationAndSize = 0, 
            EraseGreen = 1, 
            TouchUp = 2,
            BackgroundTouchUp = 3,
            Links = 4,
            License = 5
        }

        /// <summary>
        /// Round is the first member and so the default value.
        /// </summary>
        public enum EraseGreenFigure { Round, VerticalLine, HorizontalLine }

        public static int EraseGreen_DefaultAutoEraseGreenLevel = 30;
        public static int EraseGreen_DefaultBrightnessFactor = 30;
        public static int EraseGreen_DefaultFigureSize = 100;
        public static int EraseGreen_AutoGreenSize = 200;

        public static int Edge_DefaultDepth = 10;
        public static int Edge_DefaultBlending = 0;
        public static int Edge_DefaultDarkening = 0;
        public static int Edge_MinStepSize = 2;

        public static int ExportDPI = 300;
        /// <summary>
        /// Entries at the same index in ExportImageTypes, ExportFileExtensionFilters and
        /// ExportFileExtensions describe one format, so the three arrays must keep the same length
        /// and order; index 0 is JPEG and index 1 is TIFF.
        /// </summary>
        public static RasterImageFormat[] ExportImageTypes = { RasterImageFormat.Jpeg, RasterImageFormat.Tif };
        public static string[] ExportFileExtensionFilters = { "Jpeg Image Files|*.JPG", "TIFF image files|*.TIFF" };
        public static string[] ExportFileExtensions = { ".jpg", ".tiff" };

        public static string MsgAcivated = "BriteTix is activated!";
        public static string MsgNotAcivated = "BriteTix is NOT activated!";
        public static string MsgNotConnectActServer = "Error connection to Activate Server!";
        public static string MsgAcivateCodeIsEmpty = "Activate Code is empty!";

        public static string MsgWrongFileFormat = "Wrong file format!!!";
        public static string MsgSaveProjectError = "Save project error!!!";

        public static string TmpZipFile = "BriteTixProject.temp";

        /// <summary>
        /// Get param from settimgs by ParamName
        /// </summary>
        /// <returns>Param value from settings</returns>
        public static string GetSettingsParam(string ParamName)
        {
            Settings settings = Settings.Default;
            try
            {
                // The settings indexer throws for an unknown name, and ToString throws if the
                // stored value is null; the catch below handles both.
                return settings[ParamName].ToString();
            }
            catch
            {
                // Any failure yields an empty string, so callers cannot tell a missing setting
                // from one whose value is empty.
                return "";
            }
        }

    }
}
