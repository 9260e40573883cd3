/*
 * Runs the main window of a photo editor around one ProjectDataClass instance. User actions change
 * that project's state and then redraw through two routines: RefreshToolBox and
 * RefreshPictureViewer. RefreshToolBox shows the panel for the current tab and copies project
 * values into its controls. RefreshPictureViewer sizes the picture area to the project's aspect
 * ratio and fetches a view image of the fitted height. Mouse handlers on PictureViewer act on
 * ToolBoxState.Mode, and SetCursorMode changes that mode together with the cursor. Registration
 * state comes from LocalActivateData, is checked before any project exists, and is handed to each
 * new or loaded project.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;

using BriteTix.Common;
using BriteTix.Controls;
using ToolBoxTabsEnum = BriteTix.Common.Consts.ToolBoxTabsEnum;
using ToolBoxCursorMode = BriteTix.Common.Consts.ToolBoxCursorMode;
using EraseGreenFigure = BriteTix.Common.Consts.EraseGreenFigure;

namespace BriteTix.UI
{
    public partial class MainForm : Form
    {
        #region Fields, state and constructor

        /// <summary>
        /// Current project. LoadProject and closeProjectToolStripMenuItem_Click replace it with a
        /// new object, so read it through ProjectData each time rather than keeping a reference
        /// across those calls.
        /// </summary>
        private ProjectDataClass _projectData;
        /// <summary>
        /// Keyed by a menu button's Tag parsed as an int. SetMenuButtonImage writes it and
        /// IsBtnEnabled reads it. A key that has never been written counts as enabled.
        /// </summary>
        private Dictionary<int, bool> DisabledItems = new Dictionary<int, bool>();
        /// <summary>
        /// True between ResizeBegin and ResizeEnd, so SizeChanged skips redrawing during a drag;
        /// ResizeEnd then runs SizeChanged once.
        /// </summary>
        private bool resizebegun;
        /// <summary>
        /// Press point from the last mouse-down outside the rectangle-selection modes; MouseUp
        /// subtracts it from the release point to get the drag offset for MovePicture.
        /// </summary>
        private Point _mouseLocation;
        /// <summary>
        /// Receives every window message after the form's own handling, through the WndProc
        /// override.
        /// </summary>
        private FileDialogExtender _extender = new FileDialogExtender();
        /// <summary>
        /// Built on the first switch to GetColor mode and reused afterwards.
        /// </summary>
        private Cursor _eyeDropperCursor;

        /// <summary>
        /// Holds the stored and expected activate codes compared by RefreshRegisteredVersionStatus;
        /// created before the project so the check can run in the constructor.
        /// </summary>
        public LocalActivateData LocalActivateData;

        public MainForm()
        {
            // The project comes first: under Mono the form is scaled, and so resized, inside
            // InitializeComponent, and the resize handler reads the project.
            LocalActivateData = new LocalActivateData();
            // At this point _projectData is still null, so the refresh only sets
            // IsRegisteredVersion, and the value reaches the project through its constructor
            // instead.
            RefreshRegisteredVersionStatus();
            _projectData = new ProjectDataClass(IsRegisteredVersion);
            InitializeComponent();
        }

        /// <summary>
        /// Read-only view of _projectData; the project is replaced only by assigning the field.
        /// </summary>
        internal ProjectDataClass ProjectData
        {
            get { return _projectData; }
        }

        /// <summary>Set only by RefreshRegisteredVersionStatus.</summary>
        public bool IsRegisteredVersion { get; private set; }

        /// <summary>
        /// Registered only when the stored activate code is the one this machine's generate code
        /// gives; the project learns the state, so exports keep the watermark until then.
        /// </summary>
        public void RefreshRegisteredVersionStatus()
        {
            // Plain equality of the two codes. Call this again after either code changes so that
            // the form and the project both pick up the new state.
            IsRegisteredVersion = LocalActivateData.LocalActivateCode == LocalActivateData.OriginalActivateCode;
            // The null check lets the constructor call this before any project exists.
            if (_projectData != null) _projectData.IsRegisteredVersion = IsRegisteredVersion;
        }

        /// <summary>True once the check host has answered a ping.</summary>
        public bool IsConnectToInet { get; private set; }

        /// <summary>
        /// Ping target, read from the settings on each access.
        /// </summary>
        private string urlCheckAccessToInternet
        {
            get { return Consts.GetSettingsParam("UrlCheckAccessToInternet"); }
        }

        /// <summary>
        /// If raised off the UI thread, the callback re-posts itself with BeginInvoke and returns,
        /// so the control updates below run once, on the UI thread.
        /// </summary>
        private void PingCompletedCallback(object sender, PingCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new PingCompletedEventHandler(PingCompletedCallback), sender, e);
                return;
            }
            // Connected only if the ping was not cancelled, had no error, and got a reply whose
            // status is Success; a timed-out reply has another status and leaves this false.
            IsConnectToInet = !e.Cancelled && e.Error == null && e.Reply != null && e.Reply.Status == IPStatus.Success;
            // The links stay disabled unless connected, and the wait label is hidden in every
            // outcome.
            pnlLinks.Enabled = IsConnectToInet;
            lblWait.Visible = false;
            ((IDisposable)sender).Dispose();
        }

        #endregion

        #region Mode Remover Label On/Off

        /// <summary>
        /// With OnlySelectedTab false, rebuilds the title, menu enablement, button images and
        /// visible tab panel, then resets the cursor mode to None and repaints; with true, only the
        /// controls of the visible tab panel are refreshed. Handlers that have just changed the
        /// mode pass true, because false would reset it to None.
        /// </summary>
        private void RefreshToolBox(bool OnlySelectedTab)
        {
            if (!OnlySelectedTab)
            {
                // For example, a project file named Wedding gives the title "BriteTix - Wedding";
                // a project with no file name gives "BriteTix - New Project".
                Text = "BriteTix - " + (ProjectData.ProjectFileName != null ? Path.GetFileNameWithoutExtension(ProjectData.ProjectFileName) : "New Project");
                // Refresh Menu
                pnlLogo.Top = pnlAbout.Height / 2 - pnlLogo.Height / 2;
                // The about and logo panels show when there is no image or on the Links tab, but
                // never on the License tab.
                pnlAbout.Visible = pnlLogo.Visible = (!ProjectData.HasImage || ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.Links) 
                    && ProjectData.ToolBoxState.Tab != ToolBoxTabsEnum.License;
                btnCloseLicense.Left = pnlBtnEULA.Width / 2 - btnCloseLicense.Width / 2;
                pnlEULA.Visible = ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.License;
                // The viewer is shown only when neither pnlAbout nor pnlBtnEULA is visible.
                PictureViewer.Visible = !pnlAbout.Visible && !pnlBtnEULA.Visible;
                // All of these image-dependent menu items follow HasImage in one chained
                // assignment; background touch-up, below, follows HasBackground instead.
                eraseGreenScreenToolStripMenuItem.Enabled = sizeStripMenuItem.Enabled = touchUpToolStripMenuItem.Enabled
                    = printPortraitToolStripMenuItem.Enabled = FinishPrintPortraitToolStripMenuItem.Enabled
                    = FinishExportPortraitToolStripMenuItem.Enabled = importBGToolStripMenuItem.Enabled
                    = saveProjectToolStripMenuItem.Enabled = FinishSaveProjectToolStripMenuItem.Enabled = saveProjectAsToolStripMenuItem.Enabled = ProjectData.HasImage;
                touchUpBGToolStripMenuItem.Enabled = ProjectData.HasBackground;
                // Mic - ToolBox Tab Title Icon
                micBackground.ImageIndex = micFinish.ImageIndex = ProjectData.HasImage ? 1 : 0;
                // Btn - Main Menu Icons
                SetMenuButtonImage(ImportButton, false);
                // The second argument means disabled, so each button mirrors its menu item or
                // HasImage; Import and InternetResources are always enabled. Each call also
                // records the state in DisabledItems.
                SetMenuButtonImage(SizeOrientButton, !ProjectData.HasImage);
                SetMenuButtonImage(EraseGreenScreenButton, !eraseGreenScreenToolStripMenuItem.Enabled);
                SetMenuButtonImage(TouchUpButton, !touchUpToolStripMenuItem.Enabled);
                SetMenuButtonImage(ImportBackgroundButton, !importBGToolStripMenuItem.Enabled);
                SetMenuButtonImage(TouchUpBGButton, !touchUpBGToolStripMenuItem.Enabled);
                SetMenuButtonImage(SaveProjectButton, !(saveProjectToolStripMenuItem.Enabled || saveProjectAsToolStripMenuItem.Enabled));
                SetMenuButtonImage(ExportProjectButton, !ProjectData.HasImage);
                SetMenuButtonImage(PrintButton, !ProjectData.HasImage);
                SetMenuButtonImage(InternetResources, false);
                // ToolBox - Panel Visible
                micToolBoxHeader.Visible = !(micLinksHeader.Visible = ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.Links || 
                    ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.License);
                // The links panel serves both the Links tab and the License tab.
                ToolBoxLinksPanel.Visible = ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.Links || 
                    ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.License;
                ToolBoxSizePanel.Visible = ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.OrientationAndSize;
                ToolBoxEraseGreenPanel.Visible = ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.EraseGreen;
                ToolBoxTouchUpPanel.Visible = ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.TouchUp;
                ToolBoxBackgoundTouchUpPanel.Visible = ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.BackgroundTouchUp;
                // -- Reset
                ResetCursorMode();
                RefreshCursor();
                Refresh();
            }

            // ToolBoxLinksPanel
            if (ToolBoxLinksPanel.Visible)
            {
                // Each refresh of the links panel starts a new connectivity check. The links stay
                // disabled until the callback reports success, and Refresh paints the wait label
                // before the ping is sent.
                RefreshLogoLinkLabels();
                lblWait.Visible = true;
                pnlLinks.Enabled = IsConnectToInet = false;
                this.Refresh();
                // A new Ping per refresh; it is disposed either in PingCompletedCallback or in the
                // catch below.
                Ping pinger = new Ping();
                pinger.PingCompleted += new PingCompletedEventHandler(PingCompletedCallback);
                // A new Ping has nothing to cancel, and under Mono SendAsyncCancel throws then.
                // Send Association Check Message
                try
                {
                    pinger.SendAsync(urlCheckAccessToInternet, null);
                }
                catch (System.Net.Sockets.SocketException)
                {
                    // Mono throws at once for a host name that doesn't resolve, where .NET reports it
                    // through PingCompleted; it ends as a failed reply does.
                    lblWait.Visible = false;
                    // On a synchronous failure, IsConnectToInet stays false and the links stay
                    // disabled, just as after a failed reply.
                    pinger.Dispose();
                }
            }

            // ToolBoxSizePanel
            if (ToolBoxSizePanel.Visible)
            {
                // For these toggle pictures, ImageIndex 2 marks the selected choice and 0 the
                // unselected one.
                micPortrait.ImageIndex = !ProjectData.ToolBoxState.OrientationLandscape ? 2 : 0;
                micLandscape.ImageIndex = ProjectData.ToolBoxState.OrientationLandscape ? 2 : 0;
                // For tool buttons, ImageIndex 1 marks the active cursor mode.
                btnSizeOrientPosition.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.MovePicture ? 1 : 0;
                edtSizeOrientZoom.Value = ProjectData.Zoom;
                // Starts above any size index, so the first fitting size always lowers it; if
                // nothing fits and 100 is not below InchSizes.Length, the note stays hidden.
                int min = 100;
                foreach (Control control in SizesPanel.Controls)
                {
                    MultiImageControl mic = control as MultiImageControl; 
                    if (mic != null)
                    {
                        // Each size control's Tag holds its index into Consts.InchSizes; a Tag
                        // that is not a number makes Convert.ToInt32 throw.
                        int sizeInchIndex = Convert.ToInt32(mic.Tag.ToString());
                        mic.ImageIndex = sizeInchIndex == ProjectData.ToolBoxState.InchSizeIndex ? 2 : 0;
                        // Size Label
                        ToolBoxLabelControl lblSize = null;
                        // The matching label is found by name, so a control with Tag 4 pairs with
                        // "lblTitleSize4".
                        Control[] controls = SizesPanel.Controls.Find("lblTitleSize" + mic.Tag.ToString(), true);
                        if (controls.Length > 0)
                            lblSize = controls[0] as ToolBoxLabelControl;
                        // A size counts as fitting only if CheckImageSize accepts it and its index
                        // is below the lowest fitting index so far. For example, with controls
                        // visited in Tag order 4, 3, 2, 1, 0, where checks pass for 4, 3 and 2 but
                        // fail for 1 and 0, min ends at 2.
                        bool sizeImageIsOk = ProjectData.CheckImageSize(sizeInchIndex) && min > sizeInchIndex;
                        // Sizes that do not fit are greyed, except the currently selected size,
                        // which stays black.
                        if (lblSize != null)
                            lblSize.ForeColor = !sizeImageIsOk && sizeInchIndex != ProjectData.ToolBoxState.InchSizeIndex
                                ? Color.Gray : Color.Black;
                        // SizesPanel.Controls holds the sizes from the smallest (Tag 4) up, so min
                        // ends at the largest size the photo fills, and that size names the note.
                        if (sizeImageIsOk)
                            min = sizeInchIndex;
                    }
                }
                // The note appears only when min names a real entry of InchSizes, and then quotes
                // that entry's width and height in inches.
                pnlRecommendedSize.Visible = min < Consts.InchSizes.Length;
                lRecommendedSize.Text = min < Consts.InchSizes.Length ? "Note: Maximum Recommended Size for this" +
                    String.Format("     photo is {0}\" x {1}\"", Consts.InchSizes[min].Width, Consts.InchSizes[min].Height) : "";
            }

            // ToolBoxEraseGreenPanel
            if (ToolBoxEraseGreenPanel.Visible)
            {
                // The dropper button stays lit both while its area is being selected and while
                // waiting for the colour pick.
                micGreenDropper.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelectAreaGreenDropper || ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.GetColor ? 1 : 0;
                micEGPosition.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.MovePicture ? 1 : 0;
                micEGSZoomArea.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelectAreaZoom ? 1 : 0;
                ntbAutoEraseLevel.Value = ProjectData.ToolBoxState.AutoEraseGreenLevel;
                ntbGreenDropper.Value = ProjectData.ToolBoxState.BrightnessFactor;
                // Remove-green and add-green form a pair driven by the single EraseGreen flag.
                micRemoveGreen.ImageIndex = ProjectData.ToolBoxState.EraseGreen ? 2 : 0;
                micAddGreen.ImageIndex = !ProjectData.ToolBoxState.EraseGreen ? 2 : 0;
                // A brush button lights only for the current figure, and only while the mode is
                // EraseGreen.
                micCircleBrush.ImageIndex = ProjectData.ToolBoxState.Figure == EraseGreenFigure.Round && ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.EraseGreen ? 1 : 0;
                micVLBrush.ImageIndex = ProjectData.ToolBoxState.Figure == EraseGreenFigure.VerticalLine && ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.EraseGreen ? 1 : 0;
                micHLBrush.ImageIndex = ProjectData.ToolBoxState.Figure == EraseGreenFigure.HorizontalLine && ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.EraseGreen ? 1 : 0;
                // The two view-mode buttons are always set opposite to each other, and their
                // caption images are rebuilt at each button's own caption size.
                pBtnRegMode.Down = !ProjectData.ToolBoxState.GBViewMode;
                pBtnGBMode.Down = ProjectData.ToolBoxState.GBViewMode;
                pBtnRegMode.ImgCaption = ProjectData.GetRegModeImage(pBtnRegMode.ImgCaptionWidth, pBtnRegMode.ImgCaptionHeight);
                pBtnGBMode.ImgCaption = ProjectData.GetGBModeImage(pBtnGBMode.ImgCaptionWidth, pBtnGBMode.ImgCaptionHeight);
            }

            // ToolBoxTouchUpPanel
            if (ToolBoxTouchUpPanel.Visible)
            {
                micTouchUpPosition.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.MovePicture ? 1 : 0;
                micTouchUpSelectZoomArea.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelectAreaZoom ? 1 : 0;
                micRedEye.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.RedEye ? 1 : 0;
                micBlemRemover.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelRasterForBlemish ? 1 : 0;
                micColor0.ImageIndex = ProjectData.ColorMode == ImageColorMode.Color ? 2 : 0;
                micColor1.ImageIndex = ProjectData.ColorMode == ImageColorMode.BlackAndWhite ? 2 : 0;
                micColor2.ImageIndex = ProjectData.ColorMode == ImageColorMode.Sepia ? 2 : 0;
                ntbHue.Value = ProjectData.HueAngle;
                ntbBrightness.Value = ProjectData.BrightnessValue;
                ntbContrast.Value = ProjectData.ContrastValue;
                ntbEdgeDepth.Value = ProjectData.EdgeDepth;
                ntbEdgeBlending.Value = ProjectData.EdgeBlending;
                ntbEdgeDarkening.Value = ProjectData.EdgeDarkening;
                ntbGreenLevel.Value = ProjectData.GreenLevel;
            }

            // ToolBoxBackgoundTouchUpPanel
            if (ToolBoxBackgoundTouchUpPanel.Visible)
            {
                // Same mode highlighting as the other tabs, but here the colour and slider values
                // come from the background (BG) properties.
                micBGPosition.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.MovePicture ? 1 : 0;
                micBGZoomArea.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelectAreaZoom ? 1 : 0;
                micBGSetDominateColor.ImageIndex = ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelectBGDominateColor ? 1 : 0;
                micBGColor0.ImageIndex = ProjectData.BGColorMode == ImageColorMode.Color ? 2 : 0;
                micBGColor1.ImageIndex = ProjectData.BGColorMode == ImageColorMode.BlackAndWhite ? 2 : 0;
                micBGColor2.ImageIndex = ProjectData.BGColorMode == ImageColorMode.Sepia ? 2 : 0;
                ntbBGHue.Value = ProjectData.BGHueAngle;
                ntbBGBrightness.Value = ProjectData.BGBrightnessValue;
                ntbBGContrast.Value = ProjectData.BGContrastValue;
            }
        }

        /// <summary>
        /// True while the body of RefreshPictureViewer runs; cleared in its finally block.
        /// </summary>
        private Boolean refreshingPictureViewer = false;
        /// <summary>
        /// Set by a nested call that the guard turns away; read after the outer call finishes, to
        /// trigger one replay.
        /// </summary>
        private Boolean refreshPictureViewerAgain = false;

        /// <summary>
        /// Re-entrancy guard. Application.DoEvents below can dispatch resize or click events that
        /// call back in here. A nested call only sets refreshPictureViewerAgain and returns, and the
        /// outer call then runs once more with its own refreshToolBox argument.
        /// </summary>
        private void RefreshPictureViewer(bool refreshToolBox)
        {
            if (refreshingPictureViewer)
            {
                refreshPictureViewerAgain = true;
                return;
            }
            else
            {
                refreshPictureViewerAgain = false;
            }
            // The toolbox refresh runs before the guard is set; with false it also resets the
            // cursor mode to None.
            if (refreshToolBox)
                RefreshToolBox(false);
            
            // BeginUpdate and EndUpdate bracket the rebuild, and the finally block ends it and
            // restores the cursor even if GetViewImage throws.
            PictureViewer.BeginUpdate();
            refreshingPictureViewer = true;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // dW covers the two edge strips and dH the top and bottom borders; w and h are the
                // room left for the picture itself.
                int dW = pbEdge.Width * 2;
                int dH = pbBorderTop.Height + pbBorderBottom.Height;
                int w = pnlMain.Width - pnlMenu.Width - pnlToolBox.Width - dW;
                int h = pnlPicture.Height - dH;
                // SizeRelations is height over width. If the picture is relatively wider than the
                // room, width fills and height is derived; otherwise height fills. For example,
                // with w 800 and h 700, a ratio of 0.75 gives h 600, while a ratio of 1.5 gives a
                // width of 466.
                if (ProjectData.ToolBoxState.SizeRelations < (double)h / w)
                {
                    pnlPicture.Width = w + dW;
                    h = (int)(ProjectData.ToolBoxState.SizeRelations * w);
                    PicturePanel.Height = h + dH;
                }
                else
                {
                    PicturePanel.Height = pnlPicture.Height;
                    pnlPicture.Width = (int)(h / ProjectData.ToolBoxState.SizeRelations) + dW;
                }
                // A window too small for any picture gives h of zero or less, and then no view
                // image is requested. Otherwise the old image is dropped before messages are
                // pumped, and a new one is built at height h.
                if (h > 0)
                {
                    PictureViewer.Image = null;
                    // Any refresh requested while messages are pumped here is caught by
                    // refreshingPictureViewer and replayed through refreshPictureViewerAgain.
                    Application.DoEvents();
                    PictureViewer.Image = ProjectData.GetViewImage(h);
                }
            }
            finally
            {
                refreshingPictureViewer = false;
                PictureViewer.EndUpdate();
                this.Cursor = Cursors.Default;
            }
            // Lets pending layout and paint messages run before any replay and the final repaint.
            Application.DoEvents();
            // The replay happens after refreshingPictureViewer is cleared and EndUpdate has run, so it
            // goes through the full body rather than bouncing off the guard.
            if (refreshPictureViewerAgain)
                RefreshPictureViewer(refreshToolBox); 
            PictureViewer.Refresh();
        }
       
        #endregion

        #region Cursors

        /// <summary>
        /// Mode None maps to the default cursor in RefreshCursor.
        /// </summary>
        private void ResetCursorMode()
        {
            SetCursorMode(ToolBoxCursorMode.None);
        }

        /// <summary>
        /// Changes only the mode and the viewer cursor; callers run RefreshToolBox(true) afterwards
        /// so the lit buttons follow the mode.
        /// </summary>
        private void SetCursorMode(ToolBoxCursorMode mode)
        {
            ProjectData.ToolBoxState.Mode = mode;
            RefreshCursor();
        }

        private void RefreshCursor()
        {
            // The selection and painting modes use a cross, MovePicture a hand, and GetColor the
            // eyedropper; every other mode falls back to the default cursor.
            switch (ProjectData.ToolBoxState.Mode)
            {
                case ToolBoxCursorMode.EraseGreen:
                case ToolBoxCursorMode.RedEye:
                case ToolBoxCursorMode.SelRasterForBlemish:
                case ToolBoxCursorMode.SelectAreaZoom:
                case ToolBoxCursorMode.SelectAreaGreenDropper:
                case ToolBoxCursorMode.SelectBGDominateColor:
                    PictureViewer.Cursor = Cursors.Cross;
                    break;
                case ToolBoxCursorMode.MovePicture:
                    PictureViewer.Cursor = Cursors.Hand;
                    break;
                case ToolBoxCursorMode.GetColor:
                    // The cursor is built once from the embedded resource and kept for later
                    // refreshes. The resource name must match the embedded file exactly.
                    if (_eyeDropperCursor == null)
                        _eyeDropperCursor = new Cursor(Assembly.GetExecutingAssembly().GetManifestResourceStream("BriteTix.Resources.EyeDropper.cur"));
                    PictureViewer.Cursor = _eyeDropperCursor;
                    break;
                default:
                    PictureViewer.Cursor = Cursors.Default;
                    break;
            }
        }

        #endregion

        #region Form Events

        /// <summary>
        /// The first command-line argument after the program path is opened as a project if that
        /// file exists; load errors are reported inside LoadProject. The full refresh runs either
        /// way.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1 && File.Exists(args[1]))
            {
                LoadProject(args[1]);
            }
            RefreshPictureViewer(true);
        }

        /// <summary>
        /// The selection modes start a rectangle at the press point in image coordinates.
        /// AutoScrollPosition is zero or negative, so subtracting it adds the scroll offset:
        /// scrolled 120 pixels down, a click at Y 30 maps to 150.
        /// </summary>
        private void PictureViewer_MouseDown(object sender, MouseEventArgs e)
        {
            if (ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.RedEye || ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelRasterForBlemish
                        || ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelectAreaZoom || ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelectAreaGreenDropper)
                ProjectData.BeginSelectRectRegion(e.X - PictureViewer.AutoScrollPosition.X, e.Y - PictureViewer.AutoScrollPosition.Y);
            else
            {
                // Other modes remember the press point and run MouseMove once, so erase-green or
                // blemish painting also applies at the clicked point itself.
                _mouseLocation = e.Location;
                PictureViewer_MouseMove(sender, e);
            }
        }

        private void PictureViewer_MouseMove(object sender, MouseEventArgs e)
        {
            // The last argument is true whenever the left button is not held, including a plain
            // hover.
            if (ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.EraseGreen)
                ProjectData.PaintEraseGreenFigure(e.X - PictureViewer.AutoScrollPosition.X, e.Y - PictureViewer.AutoScrollPosition.Y
                    , e.Button != MouseButtons.Left);
            // The rubber rectangle follows the pointer against the current ViewImage.
            if (ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.RedEye || ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelRasterForBlemish
                || ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelectAreaZoom || ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.SelectAreaGreenDropper)
                ProjectData.DrawRectRegion(e.X - PictureViewer.AutoScrollPosition.X, e.Y - PictureViewer.AutoScrollPosition.Y, ProjectData.ViewImage);
            if (ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.BlemishRemover)
                ProjectData.ApplyBlemishRemoverEffect(e.X - PictureViewer.AutoScrollPosition.X, e.Y - PictureViewer.AutoScrollPosition.Y
                    , e.Button != MouseButtons.Left);
        }

        private void PictureViewer_MouseUp(object sender, MouseEventArgs e)
        {
            // Movepicture
            if (ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.MovePicture && e.Button == MouseButtons.Left && _mouseLocation != e.Location)
            {
                if (ProjectData.ToolBoxState.Tab == ToolBoxTabsEnum.BackgroundTouchUp)
                    ProjectData.BGMoveViewTopLeft(e.Location.X - _mouseLocation.X, e.Location.Y - _mouseLocation.Y);
                else
                    ProjectData.MoveViewTopLeft(e.Location.X - _mouseLocation.X, e.Location.Y - _mouseLocation.Y);
                RefreshPictureViewer(false);
            }
            // Mousedown
            if (e.Button == MouseButtons.Left)
            {
                // The first group of modes needs nothing more on release, because their work
                // happens during the mouse moves.
                switch (ProjectData.ToolBoxState.Mode)
                {
                    case ToolBoxCursorMode.EraseGreen:
                    case ToolBoxCursorMode.MovePicture:
                    case ToolBoxCursorMode.RubberBand:
                    case ToolBoxCursorMode.ShowEdgeRegion:
                        break;
                    case ToolBoxCursorMode.RedEye:
                        // Red-eye is one-shot: after it is applied, the mode drops to None and the
                        // tool button is unlit.
                        ProjectData.ApplyRedEyeEffect();
                        SetCursorMode(ToolBoxCursorMode.None); 
                        RefreshPictureViewer(false);
                        RefreshToolBox(true);
                        break;
                    case ToolBoxCursorMode.SelRasterForBlemish:
                        // Taking the raster switches the mode to BlemishRemover, and
                        // InitRestoreImage runs after each release in that mode.
                        ProjectData.GetRasterForBlemish();
                        SetCursorMode(ToolBoxCursorMode.BlemishRemover);
                        RefreshToolBox(true);
                        ProjectData.InitRestoreImage();
                        break;
                    case ToolBoxCursorMode.BlemishRemover:
                        ProjectData.InitRestoreImage();
                        break;
                    case ToolBoxCursorMode.SelectAreaZoom:
                        // Setting the same mode again keeps zoom-selection active so another area
                        // can be picked.
                        ProjectData.ZoomSelectedArea();
                        SetCursorMode(ToolBoxCursorMode.SelectAreaZoom);
                        RefreshPictureViewer(false);
                        break;
                    case ToolBoxCursorMode.SelectAreaGreenDropper:
                        // An empty rectangle falls back to EraseGreen; otherwise GetColor waits
                        // for a click that picks the colour.
                        if (ProjectData.RectRegionIsEmpty())
                            SetCursorMode(ToolBoxCursorMode.EraseGreen);
                        else
                            SetCursorMode(ToolBoxCursorMode.GetColor);
                        RefreshToolBox(true);
                        break;
                    case ToolBoxCursorMode.GetColor:
                        ProjectData.GreenDropper(e.X - PictureViewer.AutoScrollPosition.X + 7, e.Y - PictureViewer.AutoScrollPosition.Y + 27);
                        // After a colour is picked, the mode returns to EraseGreen.
                        SetCursorMode(ToolBoxCursorMode.EraseGreen);
                        RefreshToolBox(true);
                        break;
                    case ToolBoxCursorMode.SelectBGDominateColor:
                        // Both the viewer and the toolbox are refreshed, the toolbox with true so
                        // the mode is kept.
                        ProjectData.BGSetDominateColor(e.X - PictureViewer.AutoScrollPosition.X, e.Y - PictureViewer.AutoScrollPosition.Y, false);
                        RefreshPictureViewer(false);
                        RefreshToolBox(true);
                        break;
                }
            }
        }

        #endregion

        #region ToolBoxSizePanel

        private void StartMovePicture(object sender, EventArgs e)
        {
            // The picture is actually moved later, on mouse-up in the viewer.
            SetCursorMode(ToolBoxCursorMode.MovePicture);
            RefreshToolBox(true);
        }

        #endregion

        private void SelectAreaZoom(object sender, EventArgs e)
        {
            // Any previous rectangle is cleared before a new zoom area is selected.
            ProjectData.ResetRectRegion(ProjectData.ViewImage);
            SetCursorMode(ToolBoxCursorMode.SelectAreaZoom);
            RefreshToolBox(true);
        }

        private void PositionAndZoomRestore(object sender, EventArgs e)
        {
            ProjectData.RestoreZoom();
            // Leaves eyedropper mode so the special cursor does not persist after the zoom is
            // restored.
            if (ProjectData.ToolBoxState.Mode == ToolBoxCursorMode.GetColor)
                SetCursorMode(ToolBoxCursorMode.EraseGreen);
            RefreshPictureViewer(false);
            RefreshToolBox(true);
        }

        private void PictureViewer_MouseLeave(object sender, EventArgs e)
        {
            // In GetColor mode the project cursor stays shown when the pointer leaves the viewer.
            if (ProjectData.ToolBoxState.Mode != ToolBoxCursorMode.GetColor)
                ProjectData.HideCursor();
        }

        #region Project

        /// <summary>
        /// Asks for confirmation only when the project has a file name or an image and has unsaved
        /// changes; returns true when it is fine to go on, which includes a Yes answer.
        /// </summary>
        private bool CheckProjectState(string text)
        {
            if ((ProjectData.ProjectFileName != null || ProjectData.HasImage) && ProjectData.ProjectChanged)
            {
                return MessageBox.Show(text
                    , "Warning!", MessageBoxButtons.YesNo) == DialogResult.Yes;
            }
            return true;
        }

        /// <summary>
        /// On success, replaces the project and returns true. On any exception, the previous
        /// project stays, an error is shown and false is returned. Callers redraw the view
        /// themselves.
        /// </summary>
        private bool LoadProject(string FileName)
        {
            try
            {
                // Pending messages are pumped before the wait cursor is set.
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    _projectData = ProjectDataClass.Load(FileName);
                    // The loaded project takes this machine's registration state, not one stored
                    // in the file.
                    _projectData.IsRegisteredVersion = IsRegisteredVersion;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                return true;
            }
            catch
            {
                MessageBox.Show(Consts.MsgWrongFileFormat
                    , "Load Project Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// After saving, the full toolbox refresh rebuilds the title from ProjectFileName and
        /// resets the cursor mode to None. An exception from either step is shown as a save error.
        /// </summary>
        private void SaveProject(string FileName)
        {
            try
            {
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    ProjectData.SaveAs(FileName);
                    RefreshToolBox(false);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
                MessageBox.Show(Consts.MsgSaveProjectError
                    , "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void saveProjectAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SaveProjectDialog.ShowDialog() == DialogResult.OK)
                SaveProject(SaveProjectDialog.FileName);
        }

        private void SaveProjectButton_Click(object sender, EventArgs e)
        {
            // A project with no file name goes through the Save As dialog, and cancelling that
            // dialog saves nothing.
            if (ProjectData.ProjectFileName == null)
            {
                saveProjectAsToolStripMenuItem_Click(null, null);
                return;
            }
            SaveProject(ProjectData.ProjectFileName);
        }

        private void ExportProjectButton_Click(object sender, EventArgs e)
        {
            // The menu opens 10 pixels inside the button, in the coordinates of the button's
            // parent.
            contextMenuExportFileType.Left = ExportProjectButton.Left;
            contextMenuExportFileType.Top = ExportProjectButton.Top;
            contextMenuExportFileType.Show(ExportProjectButton.Parent,
                ExportProjectButton.Left + 10, ExportProjectButton.Top + 10);
        }

        #endregion

        #region Menu Buttons

        /// <summary>
        /// Hover images are named from the Tag, so Tag 3 shows "Menu_3_Over.png"; disabled buttons
        /// keep their image.
        /// </summary>
        private void MenuButton_MouseEnter(object sender, EventArgs e)
        {
            Label button = sender as Label;
            if (IsBtnEnabled(button))
                SetMenuButtonImage(button, string.Format("Menu_{0}_Over.png", button.Tag.ToString()));
        }

        /// <summary>
        /// GetManifestResourceStream returns null for an unknown name, and the Bitmap constructor
        /// then throws.
        /// </summary>
        private Image GetResourceImage(string fileName)
        {
            // A new Bitmap is created for each call; resource names are prefixed with
            // "BriteTix.Resources.".
            return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("BriteTix.Resources." + fileName));
        }

        private bool IsBtnEnabled(Label btn)
        {
            // A Tag that is not a number makes int.Parse throw.
            int key = int.Parse(btn.Tag.ToString());
            return !DisabledItems.ContainsKey(key) || !DisabledItems[key];
        }

        /// <summary>
        /// Leaving restores the normal image only on enabled buttons; disabled ones already show
        /// the disabled image.
        /// </summary>
        private void MenuButton_MouseLeave(object sender, EventArgs e)
        {
            Label button = sender as Label;
            if (IsBtnEnabled(button))
                SetMenuButtonImage(button, false);
        }

        /// <summary>
        /// Records the state, then loads an image by name: with Tag 5, an enabled button shows
        /// "Menu_5.png" and a disabled one "Menu_5_Disabled.png". Only enabled buttons get the hand
        /// cursor.
        /// </summary>
        private void SetMenuButtonImage(Label btn, bool Disabled)
        {
            int key = int.Parse(btn.Tag.ToString());
            DisabledItems[key] = Disabled;
            btn.Cursor = Disabled ? Cursors.Default : Cursors.Hand;
            var image = string.Format("Menu_{0}{1}.png", btn.Tag.ToString(), Disabled ? "_Disabled" : "");
            SetMenuButtonImage(btn, image);
        }

        private void SetMenuButtonImage(Label btn, string imageName)
        {
            // Each call makes a new picture, so the one it replaces is released.
            Image old = btn.Image;
            btn.Image = GetResourceImage(imageName);
            if (old != null)
                old.Dispose();
        }

        #endregion

        #region File Menu

        private void closeProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Answering No keeps the current project untouched.
            if (CheckProjectState("You have made changes to the current project." +
                " If you close this project, you will lose any changes" +
                " you have made since the last time you saved it." +
                " Are you sure you want to close this project?" +
                " Click the NO button if you want to go back and save the changes first."))
            {
                // The fresh, empty project keeps the current registration state and is shown with
                // a full refresh.
                _projectData = new ProjectDataClass(IsRegisteredVersion);
                RefreshPictureViewer(true);
            }
        }

        #endregion

        private void micColor_Click(object sender, EventArgs e)
        {
            MultiImageControl mic = sender as MultiImageControl;
            // The button's Tag is cast straight to ImageColorMode. Refreshing the toolbox with
            // true moves the highlight without resetting the cursor mode.
            int ColorIndex = int.Parse(mic.Tag.ToString());
            ProjectData.ColorMode = (ImageColorMode)ColorIndex; 
            RefreshPictureViewer(false);
            RefreshToolBox(true);
        }

        protected override void WndProc(ref Message m)
        {
            // The base handling runs first; the extender then sees the same message.
            base.WndProc(ref m);
            _extender.WndProc(ref m);
        }

        private void MainForm_ResizeBegin(object sender, EventArgs e)
        {
            resizebegun = true;
        }

        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            resizebegun = false;
            // Clears the flag before calling SizeChanged so the guard there lets the redraw
            // through.
            MainForm_SizeChanged(sender, e);
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Size changes outside a drag, such as maximize or restore, redraw at once; the
            // toolbox refresh with false resets the cursor mode.
            if (!resizebegun)
            {
                RefreshPictureViewer(false);
                RefreshToolBox(false);
            }
        }

        private void ntbHue_OnValueChanged(int NewValue)
        {
            // These slider handlers only pass the new value to the project's matching setter.
            ProjectData.SetHue(NewValue);
        }
        private void ntbBrightness_OnValueChanged(int NewValue)
        {
            ProjectData.SetBrightness(NewValue);
        }

        private void ntbContrast_OnValueChanged(int NewValue)
        {
            ProjectData.SetContrast(NewValue);
        }

        private void ntbBGHue_OnValueChanged(int NewValue)
        {
            ProjectData.BGSetHue(NewValue);
        }

        private void ntbBGBrightness_OnValueChanged(int NewValue)
        {
            ProjectData.BGSetBrightness(NewValue);
        }

        private void ntbBGContrast_OnValueChanged(int NewValue)
        {
            ProjectData.BGSetContrast(NewValue);
        }

        private void micBGRotate_Click(object sender, EventArgs e)
        {
            // A missing or non-numeric Tag leaves the angle at 0, and BGRotate is still called
            // with it.
            int angle = 0;
            try
            {
                angle = int.Parse((sender as MultiImageControl).Tag.ToString());
            }
            catch { };
            try
            {
                // The wait cursor is restored in finally even if the rotation throws.
                this.Cursor = Cursors.WaitCursor;
                ProjectData.BGRotate(angle);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            RefreshPictureViewer(false);
        }

        private void micBGColor_Click(object sender, EventArgs e)
        {
            MultiImageControl mic = sender as MultiImageControl;
            // Same pattern as micColor_Click, but for the background colour mode.
            int ColorIndex = int.Parse(mic.Tag.ToString());
            ProjectData.BGColorMode = (ImageColorMode)ColorIndex;
            RefreshPictureViewer(false);
            RefreshToolBox(true);
        }

        private void micSetBGDominateColor_Click(object sender, EventArgs e)
        {
            // The dominant colour is actually picked on the next left-button release in the
            // viewer.
            SetCursorMode(ToolBoxCursorMode.SelectBGDominateColor);
            RefreshToolBox(true);
        }

        private void micBGRestoreZoom_Click(object sender, EventArgs e)
        {
            // Resets the background zoom and refreshes the toolbox with true, so the current
            // cursor mode stays.
            ProjectData.BGRestoreZoom();
            RefreshPictureViewer(false);
            RefreshToolBox(true);
        }

    }
}
