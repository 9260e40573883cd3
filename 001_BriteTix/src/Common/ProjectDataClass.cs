/*
 * Holds one photo project: a photo, an optional background, a one-bit mask of the parts to
 * replace, and the colour, edge, zoom and pan settings. The photo is scaled to a print frame set
 * by the chosen inch size. GetViewImage then cuts the visible part to viewer size, and
 * RefreshViewImage rebuilds the shown image from it by applying colour effects, mask, background,
 * edge blending and green replacement. Tools such as rubber band, dropper, brush figure, red eye
 * and blemish stamp edit the mask or the preprocessed and view images in viewer or image
 * coordinates. While the EraseGreen or TouchUp tab is active, zoom and pan changes go to temporary
 * copies. Save and Load store the serializable fields in a zipped BinaryFormatter stream, and
 * Export renders the frame at ExportDPI.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Leadtools;
using Leadtools.Codecs;
using Leadtools.ImageProcessing;
using Leadtools.ImageProcessing.Color;
using Leadtools.ImageProcessing.Effects;
using System.IO;
using BriteTix.Common;
using WIA;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;

namespace BriteTix.Common
{
    /// <summary>
    /// Serializable so SaveAs can write the whole object; fields marked NonSerialized are rebuilt
    /// after Load by PreProcessImage and PreProcessBackground, or by the next GetViewImage call.
    /// </summary>
    [Serializable()]
    class ProjectDataClass    
    {
        /// <summary>
        /// Full-size photo, serialized with the project; Rotate turns it in place, so repeated
        /// rotations build on each other.
        /// </summary>
        private IRasterImage _originalImage;
        /// <summary>
        /// Full-size background, serialized; BGRotate turns it in place and ClearBackground
        /// disposes it.
        /// </summary>
        private IRasterImage _originalBackground;
        /// <summary>
        /// Photo scaled to fit inside _newSize; the colour dropper reads it, and red eye and
        /// blemish stamps are written into it, so Export includes those edits.
        /// </summary>
        [NonSerialized]private IRasterImage _preprocessedImage;    //  для поворота и применения цветовых эффектов
        /// <summary>
        /// Background scaled to cover _BGNewSize completely, so it is at least frame-sized on both
        /// axes and its pan picks which part shows.
        /// </summary>
        [NonSerialized]private IRasterImage _preprocessedBackground;
        /// <summary>
        /// One-bit image the size of _preprocessedImage; white pixels are replaced by background or
        /// fill colour and black pixels keep the photo, as ResetMask and the fills below show.
        /// </summary>
        private IRasterImage _maskImage;            //  для зелёного экрана
        /// <summary>
        /// Viewer-sized crop rebuilt by GetViewImage; RefreshViewImage copies it into _viewImage
        /// before effects, so edits that must survive a refresh are written here too.
        /// </summary>
        [NonSerialized]public IRasterImage _viewOriginalImage;     //  показываемая картинка без применения цветовых эффектов и без маски зелёного экрана
        /// <summary>
        /// Viewer-sized crop of _preprocessedBackground, built only when a background exists.
        /// </summary>
        [NonSerialized]private IRasterImage _viewOriginalBackground;
        /// <summary>
        /// Mask cut with the same rectangle as the photo view and scaled to viewer size by
        /// RefreshViewImage; null after GetViewImage until a masking tab refreshes.
        /// </summary>
        [NonSerialized]private IRasterImage _viewMaskImage;
        /// <summary>
        /// Rebuilt on every refresh; cursor figures, rubber band polygons and selection rectangles
        /// are drawn on it as regions.
        /// </summary>
        [NonSerialized]private IRasterImage _viewImage;             //  показываемая картинка

        /// <summary>
        /// Serialized with the project; its Tab decides both the temporary zoom mode and which
        /// masking steps RefreshViewImage runs.
        /// </summary>
        private ToolBoxStateClass _toolBoxState = new ToolBoxStateClass();
        [NonSerialized]private int ViewerHeight;       //  высота  ViewerControl
        /// <summary>
        /// Not read from the control: GetViewImage derives it from the frame aspect, e.g. frame
        /// 1200×1800 and height 600 give Scale 1/3 and width 400.
        /// </summary>
        [NonSerialized]private int ViewerWidth;        //  ширина  ViewerControl
        /// <summary>
        /// Size of _preprocessedImage; where the photo is narrower or shorter than the frame,
        /// RefreshViewImage and PaintEraseGreenFigure use it to find where photo pixels end.
        /// </summary>
        [NonSerialized]private Size _newOriginalSize;       //  размер изображения после предварительной обработки
        /// <summary>
        /// Frame size in pixels at the photo's resolution, from GetNewSize; all zoom, pan and
        /// export crops are measured against it.
        /// </summary>
        [NonSerialized]private Size _newSize;               //  размер после предварительной обработки (вычисляемый по выбранному размеру в дюймах)
        /// <summary>
        /// Copied from _newSize by PreProcessBackground, so the background frame always matches the
        /// photo frame.
        /// </summary>
        [NonSerialized]private Size _BGNewSize;               //  размер задника после предварительной обработки
        /// <summary>
        /// Viewer pixels per frame pixel; view deltas are divided by it and multiplied by Zoom to
        /// get preprocessed-image pixels.
        /// </summary>
        [NonSerialized]private double Scale;           //  коэффициент масштабирования
        
        /// <summary>
        /// Edge settings read on each refresh: depth sets how far the blended band reaches
        /// (averaging up to twice the depth), darkening and blending set the strength nearest the
        /// mask; RestoreDarkBlend resets all three.
        /// </summary>
        public int EdgeDepth = Consts.Edge_DefaultDepth;
        public int EdgeBlending = Consts.Edge_DefaultBlending;
        public int EdgeDarkening = Consts.Edge_DefaultDarkening;

        /// <summary>
        /// Colour values go straight to the image commands; a value of 0 skips that command in
        /// SetColorParameter, and RestoreColorParameter sets all of them back to 0.
        /// </summary>
        public int             HueAngle;	            //угол оттурка	
        public int             ContrastValue;	        //контраст	
        public int             BrightnessValue;	        //яркость	
        /// <summary>
        /// Above 0 it turns on ReplaceGreenScreen during refresh and scales that step's opacity
        /// through GetOpacity.
        /// </summary>
        public int             GreenLevel;	            //зелень		
        public int             BGHueAngle;	            //задник угол оттурка	
        public int             BGContrastValue;	        //задник контраст	
        public int             BGBrightnessValue;	        //задник яркость
        /// <summary>
        /// BlackAndWhite and Sepia are applied after contrast, brightness and hue.
        /// </summary>
        public ImageColorMode  ColorMode;
        public ImageColorMode  BGColorMode;

        //Zoom and ViewTopLeft
        private double    _Zoom = 1;
        /// <summary>
        /// Negative offsets that centre the photo in the frame, set in PreProcessImage; RestoreZoom
        /// returns the pan here.
        /// </summary>
        private Point     _DefaultTopLeft = new Point(0, 0);
        /// <summary>
        /// Committed pan, the top-left of the view crop in preprocessed-image pixels; negative
        /// values show empty frame margin.
        /// </summary>
        private Point     _ViewTopLeft = new Point(0, 0);
        /// <summary>
        /// Working zoom used while UseTemporaryValue is true; see Zoom for how it is synced.
        /// </summary>
        private double    _TemporaryZoom = 1;
        private Point     _TemporaryViewTopLeft = new Point(0, 0);
        /// <summary>
        /// Ratio of the background crop to the frame: 1 shows a frame-sized crop and smaller values
        /// magnify; it has no temporary copy.
        /// </summary>
        public double BGZoom = 1;
        private Point     _BGDefaultTopLeft = new Point(0, 0);
        /// <summary>
        /// Background pan in preprocessed-background pixels, changed in every tab alike.
        /// </summary>
        private Point     BGViewTopLeft = new Point(0, 0);

        /// <summary>
        /// Set by BeginSelectRectRegion; until then DrawRectRegion ignores moves.
        /// </summary>
        [NonSerialized]private bool      rectBeginDrawing = false;
        /// <summary>
        /// Corners in viewer pixels; the far corner may lie left of or above the start, making
        /// rectWidth or rectHeight negative.
        /// </summary>
        [NonSerialized]private Point     rectLeftTop = new Point(0, 0);
        [NonSerialized]private Point     rectRightBotton = new Point(0, 0);
        /// <summary>
        /// Color.Empty means no dominant-colour tint; it is not serialized, so a loaded project
        /// starts without it.
        /// </summary>
        [NonSerialized]private Color BGDominateColor = Color.Empty;
        
        [NonSerialized]public bool       ShowDebugImage = false;
        /// <summary>
        /// When false, Export paints the watermark before saving.
        /// </summary>
        [NonSerialized]public bool       IsRegisteredVersion;      //     Registered?

        [NonSerialized]public string     ProjectFileName;          // 项目 Project path
        /// <summary>
        /// Set by almost every edit and cleared in this class only by SaveAs.
        /// </summary>
        [NonSerialized]public bool       ProjectChanged;           //     есть несохранённые изменения
        [NonSerialized]public string     OriginalImageFileName;    //  имя файла оригинального изображения
           
        /// <summary>
        /// Rubber band vertices in viewer coordinates; null when no band is in progress, reset by
        /// ClearRubberBand.
        /// </summary>
        private List<Point> _RBPoints = null; // Rubber Band points
        /// <summary>
        /// Snapshot of _viewImage that lets the blemish cursor preview be erased by copying it
        /// back.
        /// </summary>
        private IRasterImage ImgRestoreAfterCursor = null;
        /// <summary>
        /// Blemish patch before colour effects, kept so the coloured patch can be rebuilt after
        /// each refresh.
        /// </summary>
        private IRasterImage RasterForBlemishDefaultColor = null;
        /// <summary>
        /// Blemish patch with the current colour effects, stamped into _viewImage.
        /// </summary>
        private IRasterImage RasterForBlemish = null;
        /// <summary>
        /// The same area cut from _preprocessedImage, stamped into it so the edit reaches export.
        /// </summary>
        private IRasterImage RasterForBlemishOrig = null;
        /// <summary>
        /// Cached images from GetRegModeImage and GetGBModeImage, kept until ClearViewModeImage.
        /// </summary>
        private IRasterImage RegModeImage = null;
        private IRasterImage GBModeImage = null;

        

        /// <summary>
        /// The getter has a side effect: outside the temporary tabs it copies the committed pan
        /// into the temporary one, so entering EraseGreen or TouchUp starts from the committed
        /// position.
        /// </summary>
        private Point ViewTopLeft
        {
            get 
            {
                if ( !UseTemporaryValue ) _TemporaryViewTopLeft = _ViewTopLeft;

                return _TemporaryViewTopLeft;
            }
        }

        //Stores a non-zoomed full image.
        public IRasterImage OriginalImage
        {
            get { return _originalImage; }
        }

        /// <summary>
        /// Outside the temporary tabs both fields are set and the getter resyncs, so a zoom made in
        /// TouchUp (e.g. 0.5 while _Zoom is 1) reads back as 1 once another tab is active.
        /// </summary>
        public double Zoom
        {
            get 
            {
                if ( !UseTemporaryValue )  _TemporaryZoom = _Zoom;

                return _TemporaryZoom;
            }
            set 
            {
                if ( !UseTemporaryValue ) _Zoom = value;

                _TemporaryZoom = value;
            }
        }

        //Stores a subregion of the preprocessed image
        public IRasterImage ViewImage
        {
            get { return _viewImage; } 
        }

        public  bool HasImage
        {
            get { return _originalImage != null; }
        }

        /// <summary>
        /// Needs a photo as well, so a background alone counts as none; CheckBackgroundSize relies
        /// on this to read the photo's resolution.
        /// </summary>
        public bool HasBackground
        {
            get { return HasImage && _originalBackground != null; }
        }

        public ToolBoxStateClass ToolBoxState
        {
            get { return _toolBoxState; }
        }

        /// <summary>
        /// True only on the EraseGreen and TouchUp tabs; zoom and pan edits there stay temporary
        /// until RestoreZoom or a tab change drops them.
        /// </summary>
        private bool UseTemporaryValue {
            get { return ToolBoxState.Tab == Consts.ToolBoxTabsEnum.EraseGreen || ToolBoxState.Tab == Consts.ToolBoxTabsEnum.TouchUp; }
        }

        /// <summary>
        /// Builds the preprocessed image on first use; when that happens without force it also
        /// resets colour values, zoom and the mask.
        /// </summary>
        public IRasterImage PreProcessedImage
        {
            get 
            {
                PreProcessImage(false, false);
                return _preprocessedImage;
            }
        }

        //=====================================================
        //Constructor

         public ProjectDataClass(bool IsRegisteredVersion)
        {
            this.IsRegisteredVersion = IsRegisteredVersion;
        }


        //---------------------------------------------------------------------------------------

        #region  Rect

        public void BeginSelectRectRegion(int viewX, int viewY)
        {
            // Both corners start at the press point, so RectRegionIsEmpty stays true until
            // DrawRectRegion moves the far corner.
            rectLeftTop.X = viewX;
            rectLeftTop.Y = viewY;
            rectRightBotton.X = viewX;
            rectRightBotton.Y = viewY;
            rectBeginDrawing = true;
        }

        /// <summary>
        /// Each move replaces the region on Image rather than adding to it, and the rectangle is in
        /// Image's own (viewer) coordinates.
        /// </summary>
        public void DrawRectRegion(int viewX, int viewY, IRasterImage Image)
        {
            if (rectBeginDrawing)
            {
                rectRightBotton.X = viewX;
                rectRightBotton.Y = viewY;
                // Clears the previous drag's outline before the new rectangle is set.
                if (Image.HasRegion) Image.MakeRegionEmpty();
                Rectangle CurRect = new Rectangle(rectLeftTop.X, rectLeftTop.Y, rectRightBotton.X - rectLeftTop.X, rectRightBotton.Y - rectLeftTop.Y);
                Image.AddRectangleToRegion(RasterRegionXForm.Default, CurRect, RasterRegionCombineMode.Set);
            }
        }

        public void ResetRectRegion(IRasterImage Image)
        {
            rectLeftTop = rectRightBotton = new Point(0, 0);
            rectBeginDrawing = false;
            if (Image.HasRegion)  Image.MakeRegionEmpty();
        }

        /// <summary>
        /// Only both sizes at zero count as empty; a drag along one axis leaves a rectangle of zero
        /// width or height that is not empty.
        /// </summary>
        public bool RectRegionIsEmpty()
        {
            return ( rectWidth() == 0 && rectHeight() == 0 );
        }

        /// <summary>
        /// Can be negative when the drag went left; callers compare it with sizes and build
        /// rectangles from it as is.
        /// </summary>
        public int rectWidth()
        {
            return rectRightBotton.X - rectLeftTop.X;
        }

        public int rectHeight()
        {
            return rectRightBotton.Y - rectLeftTop.Y;
        }

        

        /// <summary>
        /// Maps a viewer point to preprocessed-image pixels: coeff is image pixels per viewer
        /// pixel; e.g. frame width 1200, view width 400, Zoom 0.5 give 1.5, so (100,40) with pan
        /// (-50,0) becomes (100,60). Point is a struct, so the caller's value is unchanged.
        /// </summary>
        private Point GetPointCoordWithZoom(Point CurPoint)
        {
            double coeff = 1.0 * Zoom * _newSize.Width / _viewImage.Width;
            CurPoint.X = (int)(ViewTopLeft.X + 0.5 + 1.0 * CurPoint.X * coeff);
            CurPoint.Y = (int)(ViewTopLeft.Y + 0.5 + 1.0 * CurPoint.Y * coeff);
            return CurPoint;
        }

        #endregion

        #region Contracts


        /// <summary>
        /// Nulls the caller's field as well, so later null checks (HasImage, lazy rebuilds) see it
        /// gone; a null argument does nothing.
        /// </summary>
        private void DisposeImageResource(ref IRasterImage CurImage)
        {
            if ( CurImage != null )
            {
                CurImage.Dispose();
                CurImage = null;
            }
        }

        /// <summary>
        /// Both old images are disposed first so the next PreProcessImage rebuilds for the new
        /// file; preprocessing itself is deferred to the next GetViewImage or PreProcessedImage
        /// read.
        /// </summary>
        public void ImportOriginalImage(string FileName)
        {
            ClearOriginalImage();
            ClearPreprocessedImage();
            RasterImage Image;
            // The pixels are copied, so the file is released at once.
            using (System.Drawing.Image Source = System.Drawing.Image.FromFile(FileName))
                Image = new RasterImage(Source);
            if ( Image != null )
            {
                OriginalImageFileName = Path.GetFileNameWithoutExtension(FileName);
                DisposeImageResource(ref _originalImage);
                _originalImage = Image;
                // Falls back to the last size when none fits; the loop then picks the lowest index
                // the photo covers at its own resolution.
                ToolBoxState.InchSizeIndex = Consts.InchSizes.Length - 1;
                for ( int i=0; i<Consts.InchSizes.Length; i++ )
                    if (CheckImageSize(i))
                    {
                        ToolBoxState.InchSizeIndex = i;
                        break;
                    }
                // OrientationAndSize is not a temporary-value tab, so zoom reads use the committed
                // values from here on.
                ToolBoxState.Tab = Consts.ToolBoxTabsEnum.OrientationAndSize;
                ToolBoxState.AutoEraseGreenLevel = Consts.EraseGreen_DefaultAutoEraseGreenLevel;
                ProjectChanged = true;
            }
        }
        /// <summary>
        /// PreProcessBackground does nothing without a loaded photo, because HasBackground needs
        /// HasImage, and it sizes the background to _newSize, which PreProcessImage sets.
        /// </summary>
        public void ImportBackground(string FileName)
        {
            ClearBackground();
            RasterImage Image;
            // The pixels are copied, so the file is released at once.
            using (System.Drawing.Image Source = System.Drawing.Image.FromFile(FileName))
                Image = new RasterImage(Source);
            if (Image != null)
            {
                _originalBackground = Image;
                ToolBoxState.Tab = Consts.ToolBoxTabsEnum.BackgroundTouchUp;
                PreProcessBackground(true, false);
                ProjectChanged = true;
            }

        }
        /// <summary>
        /// Only the full-size background is released here; the scaled copy is replaced by the
        /// forced PreProcessBackground in ImportBackground.
        /// </summary>
        private void ClearBackground()
        {
            DisposeImageResource(ref _originalBackground);

        }
        /// <summary>
        /// Judges the background at the photo's resolution, e.g. a 4×6 size at 300 dpi needs a
        /// background of at least 1200×1800 pixels.
        /// </summary>
        public bool CheckBackgroundSize(int InchSizeIndex)
        {
            if (!HasBackground) return false;
            bool Res1 = (_originalBackground.Width >= ToolBoxState.GetInchSize(InchSizeIndex).Width * _originalImage.XResolution);
            bool Res2 = (_originalBackground.Height >= ToolBoxState.GetInchSize(InchSizeIndex).Height * _originalImage.YResolution);
            if (Res1)
                return Res2;
            else return false;

        }

        /// <summary>
        /// A 1200×1800 photo at 300 dpi covers a 4×6 size (1200 ≥ 4×300, 1800 ≥ 6×300); both axes
        /// must pass.
        /// </summary>
        public bool CheckImageSize(int InchSizeIndex)
        {
            if (!HasImage) return false;
            bool Res1 = (_originalImage.Width >= ToolBoxState.GetInchSize(InchSizeIndex).Width * _originalImage.XResolution);
            bool Res2 = (_originalImage.Height >= ToolBoxState.GetInchSize(InchSizeIndex).Height * _originalImage.YResolution);
            if (Res1)
                return Res2;
            else return false; 

        }

        #endregion

        #region Tab's task

        /// <summary>
        /// Only the value is stored; refresh reapplies all effects to a fresh copy of
        /// _viewOriginalImage, so repeated calls don't stack.
        /// </summary>
        public void SetHue(int angle)
        {
            HueAngle = angle;
            RefreshViewImage();
            ProjectChanged = true;
        }

        public void SetContrast(int contrastValue)
        {
            ContrastValue = contrastValue;
            RefreshViewImage();
            ProjectChanged = true;
        }

        public void SetBrightness(int brightnessValue)
        {
            BrightnessValue = brightnessValue;
            RefreshViewImage();
            ProjectChanged = true;
        }

        /// <summary>
        /// RotateCommand takes hundredths of a degree; the Resize flag enlarges the canvas to hold
        /// the turned image and fills the uncovered corners black.
        /// </summary>
        public void Rotate(int angle)
        {
            RotateCommand rotCommand = new RotateCommand(angle * 100, RotateCommandFlags.Resize, RasterColor.FromGdiPlusColor(Color.Black));
            rotCommand.Run(_originalImage);
            // Forced rebuild with IsLoad false: colour values, zoom and pan are reset and the mask
            // is recreated empty, since its geometry no longer matches the turned photo.
            PreProcessImage(true, false);
            ProjectChanged = true;
        }

        /// <summary>
        /// Pans so the selection's centre moves to the view centre, then zooms so the selection
        /// fills the view; selections smaller than Consts.ZoomMinSizeArea on both axes are only
        /// cleared.
        /// </summary>
        public void ZoomSelectedArea()
        {
            // Both sides must be small to skip; a long thin drag still zooms.
            if (rectWidth() < Consts.ZoomMinSizeArea && rectHeight() < Consts.ZoomMinSizeArea)
            {
                ResetRectRegion(_viewImage);
                return;
            }

            // On the background tab the background's own pan and zoom are changed instead of the
            // photo's.
            if (ToolBoxState.Tab == Consts.ToolBoxTabsEnum.BackgroundTouchUp)
            {                
                {
                    try
                    {
                        //Set rect to center of screen
                        int BGMoveViewTopLeftX = _viewOriginalBackground.Width / 2 - rectWidth() / 2 - rectLeftTop.X;
                        int BGMoveViewTopLeftY = _viewOriginalBackground.Height / 2 - rectHeight() / 2 - rectLeftTop.Y;
                        // Moves by the offset between the view centre and the selection centre,
                        // converted to image pixels inside BGMoveViewTopLeft.
                        BGMoveViewTopLeft(BGMoveViewTopLeftX, BGMoveViewTopLeftY);

                        //Select min helper zoom
                        //first of all we must determine weight and height of Rect
                        double CoeffX = (rectWidth() * BGZoom / _viewOriginalBackground.Width);
                        double CoeffY = (rectHeight() * BGZoom / _viewOriginalBackground.Height);
                        // The larger ratio wins so the whole selection fits; e.g. a 100×100
                        // selection in a 400×600 view at zoom 1 gives 0.25.
                        double zoomValue = Math.Max(CoeffX, CoeffY);

                        if (zoomValue > Consts.ZoomMin)
                            BGSetZoom(zoomValue);
                    }
                    catch
                    {
                        BGRestoreZoom();
                    }
                }
            }
            else
            {
                {
                    try
                    {
                        //Set rect to center of screen
                        int MoveViewTopLeftX = _viewImage.Width / 2 - rectWidth() / 2 - rectLeftTop.X;
                        int MoveViewTopLeftY = _viewImage.Height / 2 - rectHeight() / 2 - rectLeftTop.Y;
                        // E.g. view 400×600 with the selection at (50,50) sized 100×100 moves by
                        // (100,200) viewer pixels, putting its centre at (200,300).
                        MoveViewTopLeft(MoveViewTopLeftX, MoveViewTopLeftY);

                        //Select min helper zoom
                        //first of all we must determine weight and height of Rect
                        double newzoom = _Zoom;
                        // Reads the field for the current mode directly; this gives the same value
                        // as the Zoom getter.
                        if (UseTemporaryValue) newzoom = _TemporaryZoom;
                        // New zoom is the selection's share of the view times the current zoom, so
                        // a 100-pixel-wide selection in a 400-pixel view at zoom 0.5 gives 0.125.
                        double CoeffX = (rectWidth() * newzoom / _viewImage.Width);
                        double CoeffY = (rectHeight() * newzoom / _viewImage.Height);
                        double zoomValue = Math.Max(CoeffX, CoeffY);

                        // Zoom values at or below Consts.ZoomMin are not applied, but the
                        // recentring above has already happened.
                        if (zoomValue > Consts.ZoomMin)
                            SetZoom(zoomValue);
                    }
                    catch
                    {
                        RestoreZoom();
                    }
                }
            }
            // Every path that reaches here clears the selection and its outline on _viewImage.
            ResetRectRegion(_viewImage);
        }
        #endregion
        #region Zoom and Move

        /// <summary>
        /// Keeps the frame centre fixed: the top-left moves by half the change in crop size; e.g.
        /// frame 1200×1800, zoom 1 to 0.5 moves it by (+300,+450). It reads the old Zoom, so it
        /// must run before the assignment.
        /// </summary>
        public void SetZoom(double NewValue)
        {
            MoveViewTopLeftScaled((NewValue - Zoom) * _newSize.Width/2, (NewValue - Zoom) * _newSize.Height/2);
            Zoom = NewValue;
            ProjectChanged = true;
        }

        /// <summary>
        /// In the temporary tabs only the working zoom and pan are dropped back to the committed
        /// ones; elsewhere zoom returns to 1 and pan to _DefaultTopLeft.
        /// </summary>
        public void RestoreZoom()
        {
            if ( UseTemporaryValue ) Zoom = _Zoom;
            else 
            { 
                Zoom = 1; 
                _ViewTopLeft = _DefaultTopLeft;
            }
            
            _TemporaryViewTopLeft = _ViewTopLeft;
            ProjectChanged = true;
        }

        /// <summary>
        /// Converts a viewer drag to image pixels, e.g. Scale 1/3 and Zoom 0.5 turn 10 viewer
        /// pixels into 15; the top-left moves opposite to the drag, so the picture follows the
        /// pointer.
        /// </summary>
        public void MoveViewTopLeft(int DeltaX, int DeltaY)
        {
            MoveViewTopLeftScaled(1.0 * Zoom * DeltaX / Scale, 1.0 * Zoom * DeltaY / Scale);
        }

        /// <summary>
        /// The int casts truncate toward zero, so moves under one pixel are lost; a committed move
        /// also resets the temporary pan to it.
        /// </summary>
        public void MoveViewTopLeftScaled(double DeltaX, double DeltaY)
        {
            if ( UseTemporaryValue ) 
            { 
                _TemporaryViewTopLeft.X -= (int)DeltaX; 
                _TemporaryViewTopLeft.Y -= (int)DeltaY; 
            }
            else 
            { 
                _ViewTopLeft.X -= (int)DeltaX; 
                _ViewTopLeft.Y -= (int)DeltaY;
                _TemporaryViewTopLeft = _ViewTopLeft;
            }
            ProjectChanged = true;
        }
        #endregion

        #region Background Zoom and Move
        /// <summary>
        /// Same rule as MoveViewTopLeftScaled but with no temporary copy.
        /// </summary>
        public void BGMoveViewTopLeftScaled(double DeltaX, double DeltaY)
        {            
            BGViewTopLeft.X -= (int)DeltaX;
            BGViewTopLeft.Y -= (int)DeltaY;
            ProjectChanged = true;
        }

        /// <summary>
        /// Uses the photo's Scale, since the background view is built at the same viewer size.
        /// </summary>
        public void BGMoveViewTopLeft(int DeltaX, int DeltaY)
        {
            BGMoveViewTopLeftScaled(1.0 * BGZoom * DeltaX / Scale, 1.0 * BGZoom * DeltaY / Scale);
            ProjectChanged = true;
        }

        /// <summary>
        /// Same centre-keeping shift as SetZoom, using the background frame, which equals _newSize.
        /// </summary>
        public void BGSetZoom(double NewValue)
        {
            BGMoveViewTopLeftScaled((NewValue - BGZoom) * _BGNewSize.Width / 2, (NewValue - BGZoom) * _BGNewSize.Height / 2);
            BGZoom = NewValue;
            ProjectChanged = true;
        }

        public void BGRestoreZoom()
        {
            BGZoom = 1;
            BGViewTopLeft = _BGDefaultTopLeft;
            ProjectChanged = true;
        }

        #endregion

        #region Background Contract

        /// <summary>
        /// Unlike Rotate, the rebuild passes IsLoad true, so background colour values, zoom and pan
        /// are kept after turning.
        /// </summary>
        public void BGRotate(int angle)
        {
            RotateCommand rotCommand = new RotateCommand(angle * 100, RotateCommandFlags.Resize, RasterColor.FromGdiPlusColor(Color.Black));
            rotCommand.Run(_originalBackground);
            PreProcessBackground(true, true);
            ProjectChanged = true;
        }

        /// <summary>
        /// Stores the value only; the background effects are reapplied to a clone during refresh.
        /// </summary>
        public void BGSetHue(int angle)
        {
            BGHueAngle = angle;
            RefreshViewImage();
            ProjectChanged = true;
        }

        public void BGSetContrast(int contrastValue)
        {
            BGContrastValue = contrastValue;
            RefreshViewImage();
            ProjectChanged = true;
        }

        public void BGSetBrightness(int brightnessValue)
        {
            BGBrightnessValue = brightnessValue;
            RefreshViewImage();
            ProjectChanged = true;
        }
        #endregion

        #region  Create image for Picturebox

        //Method decomposes _originalImage to _preproccessedImage.
        //After that method uses when back color will be changed and when image is rotated.
        //You should to use 'force = true' if _preproccessedImage must to be cleared.
        private void PreProcessImage(bool force, bool IsLoad)
        {
            // Does nothing until a photo is loaded; callers then read a null _preprocessedImage.
            if ( HasImage )
            {
                // Without force it builds only once; Rotate, Load, Export and ResetImage force or
                // rely on this to rebuild.
                if ( _preprocessedImage == null || force )
                {
                    DisposeImageResource(ref _preprocessedImage);
                    _newSize = GetNewSize();
                    _DefaultTopLeft.X = _DefaultTopLeft.Y = 0;
                    // IsLoad true (Load, Export, ResetImage) keeps colour values, zoom, pan and
                    // the saved mask; false resets them all.
                    if (!IsLoad)
                    {
                        RestoreColorParameter(false);
                        RestoreZoom();
                    }

                    // The larger coefficient makes the photo fit inside the frame: 2400×3000 into
                    // 2400×3600 gives coefficients 1 and 0.833, so the photo stays 2400×3000; a
                    // smaller photo is scaled up.
                    double coeffX = 1.0 * _originalImage.Width / _newSize.Width;
                    double coeffY = 1.0 * _originalImage.Height / _newSize.Height;
                    double coeff = coeffX > coeffY ? coeffX : coeffY;
                    _newOriginalSize = new Size((int)(_originalImage.Width / coeff), (int)(_originalImage.Height / coeff));
                    ResizeCommand resizeCommand = new ResizeCommand();
                    // The clone is kept and the command's destination is disposed in finally, also
                    // when Run throws.
                    try
                    {
                        resizeCommand.Flags = RasterSizeFlags.Bicubic;
                        resizeCommand.DestinationImage = new RasterImage(RasterMemoryFlags.Conventional,
                                                                         _newOriginalSize.Width, _newOriginalSize.Height, _originalImage.BitsPerPixel, _originalImage.Order, _originalImage.ViewPerspective, _originalImage.Palette, null);
                        resizeCommand.Run(_originalImage);
                        DisposeImageResource(ref _preprocessedImage);
                        _preprocessedImage = resizeCommand.DestinationImage.Clone();
                    }
                    finally
                    {
                        if (resizeCommand.DestinationImage != null) resizeCommand.DestinationImage.Dispose();
                        resizeCommand.DestinationImage = null;
                    }
                    // Centres the frame on the photo: frame 1200×1800 with a 1200×1500 photo gives
                    // (0,-150), an equal empty band above and below.
                    _DefaultTopLeft.X = -(_newSize.Width - _preprocessedImage.Width) / 2;
                    _DefaultTopLeft.Y = -(_newSize.Height - _preprocessedImage.Height) / 2;
                    // The background is fitted again to the photo's new frame.
                    PreProcessBackground(true, true);

                    // When loading, the serialized mask and pan are kept; otherwise the pan is
                    // reset and a new one-bit mask the size of the photo is made and cleared to
                    // black.
                    if (!IsLoad)
                    {
                        _ViewTopLeft = _TemporaryViewTopLeft = _DefaultTopLeft;
                        DisposeImageResource(ref _maskImage);
                        // One bit per pixel with no palette; RefreshViewImage and the tools treat
                        // its set pixels as the area to replace.
                        _maskImage = new RasterImage(RasterMemoryFlags.Conventional, _preprocessedImage.Width, _preprocessedImage.Height, 1, _preprocessedImage.Order, _preprocessedImage.ViewPerspective, null, null);
                        ResetMask(false);
                    }
                }
            }
        }

        /// <summary>
        /// Scales the background to cover the frame, unlike the photo, which fits inside it;
        /// without force it builds only once.
        /// </summary>
        private void PreProcessBackground(bool force, bool IsLoad)
        {
            if ( HasBackground )
            {
                if ( _preprocessedBackground == null || force )
                {
                    DisposeImageResource(ref _preprocessedBackground);
                    _BGDefaultTopLeft.X = _BGDefaultTopLeft.Y = 0;
                    // The background needs _newSize, so it must be processed after the photo;
                    // PreProcessImage calls it for that reason.
                    _BGNewSize = _newSize;
                    if ( !IsLoad )
                    {
                        BGRestoreColorParameter(false);
                        BGRestoreZoom();
                    }

                    double coeffX = 1.0 * _originalBackground.Width / _BGNewSize.Width;
                    double coeffY = 1.0 * _originalBackground.Height / _BGNewSize.Height;
                    // The smaller coefficient makes it cover: 3000×2000 over a 1200×1800 frame
                    // gives 2.5 and 1.11, so the result is 2700×1800.
                    double coeff = coeffX < coeffY ? coeffX : coeffY;
                    Size NewSize = new Size((int)(_originalBackground.Width / coeff), (int)(_originalBackground.Height / coeff));
                    _preprocessedBackground = new RasterImage(RasterMemoryFlags.Conventional, NewSize.Width, NewSize.Height, _originalBackground.BitsPerPixel,
                                                                         _originalBackground.Order, _originalBackground.ViewPerspective, _originalBackground.Palette, null);
                    SizeImage(_originalBackground, _preprocessedBackground);
                }
            }
        }

        //get new size of image we need to port
        private Size GetNewSize()
        {
            // Frame in photo pixels; if the photo is larger on either axis the frame grows by the
            // larger ratio, e.g. 4×6 at 300 dpi is 1200×1800 and a 2400×3000 photo gives k 2 and a
            // 2400×3600 frame.
            Size res = new Size((int)(_toolBoxState.InchSize.Width * _originalImage.XResolution), (int)(_toolBoxState.InchSize.Height * _originalImage.YResolution));
            double k1 = 1.0 * _originalImage.Width / res.Width;      //коэффициент уменьшения ширины
            double k2 = 1.0 * _originalImage.Height / res.Height;    //коэффициент уменьшения высоты
            // A photo smaller than the frame leaves the frame as is, and PreProcessImage scales
            // the photo up to it.
            if (k1 > 1.0 || k2 > 1.0)
            {
                double k = Math.Max(k1, k2);
                res.Width = (int)(res.Width * k);
                res.Height = (int)(res.Height * k);
            }
            return res;
        }

        //Method calculates all necessary image and returns it.
        public IRasterImage GetViewImage(int viewerHeight)
        {
            // Stored even without a photo; then no image is built and the previous _viewImage is
            // returned.
            ViewerHeight = viewerHeight; //default value
            if (HasImage)
            {
                PreProcessImage(false, false);
                // E.g. frame height 1800 and viewer height 600 give Scale 1/3.
                Scale = 1.0 * ViewerHeight / _newSize.Height;
                ViewerWidth = (int)(_newSize.Width * Scale);
                DisposeImageResource(ref _viewOriginalImage);
                DisposeImageResource(ref _viewImage);
                DisposeImageResource(ref _viewMaskImage);

                // The normal path crops the photo; only EraseGreen with GBViewMode uses a blank
                // two-colour canvas instead.
                if (ToolBoxState.Tab != Consts.ToolBoxTabsEnum.EraseGreen || !ToolBoxState.GBViewMode)
                {
                    _viewOriginalImage = new RasterImage(RasterMemoryFlags.Conventional,
                                                         ViewerWidth, ViewerHeight, _preprocessedImage.BitsPerPixel,
                                                         _preprocessedImage.Order, _preprocessedImage.ViewPerspective, _preprocessedImage.Palette, null);
                    // Crop size is Zoom times the frame size in image pixels, starting at the
                    // current (possibly temporary) pan.
                    IRasterImage TempImage = CreateRectImage(_preprocessedImage, new Rectangle(ViewTopLeft.X, ViewTopLeft.Y, (int)(Zoom * ViewerWidth / Scale), (int)(Zoom * ViewerHeight / Scale)));
                    // Bicubic below Consts.ZoomMaxWithBicubic; at larger zoom values a plain
                    // resize is used.
                    SizeImage(TempImage, _viewOriginalImage, Zoom < Consts.ZoomMaxWithBicubic ? RasterSizeFlags.Bicubic : RasterSizeFlags.None);
                    DisposeImageResource(ref TempImage);

                    if (HasBackground)
                    {
                        DisposeImageResource(ref _viewOriginalBackground);
                        // Built with the photo's format so CopyImage can paste the background into
                        // the shown photo later.
                        _viewOriginalBackground = new RasterImage(RasterMemoryFlags.Conventional,
                                                                             ViewerWidth, ViewerHeight, _preprocessedImage.BitsPerPixel,
                                                                             _preprocessedImage.Order, _preprocessedImage.ViewPerspective, _preprocessedImage.Palette, null);
                        TempImage = CreateRectImage(_preprocessedBackground, new Rectangle(BGViewTopLeft.X, BGViewTopLeft.Y, (int)(BGZoom * ViewerWidth / Scale), (int)(BGZoom * ViewerHeight / Scale)));
                        SizeImage(TempImage, _viewOriginalBackground, Zoom < Consts.ZoomMaxWithBicubic ? RasterSizeFlags.Bicubic : RasterSizeFlags.None);
                        DisposeImageResource(ref TempImage);
                    }
                }
                else
                    //GBViewMode
                    _viewOriginalImage = new RasterImage(RasterMemoryFlags.Conventional, ViewerWidth, ViewerHeight, _preprocessedImage.BitsPerPixel,
                                                         _preprocessedImage.Order, _preprocessedImage.ViewPerspective,
                    	new RasterColor[] {RasterColor.FromGdiPlusColor(Color.Black), RasterColor.FromGdiPlusColor(Color.Green)}, null);

                // _viewImage is null at this point, so RefreshViewImage clones the new
                // _viewOriginalImage rather than copying into an old image.
                DisposeImageResource(ref _viewImage);
                RefreshViewImage();
            }

            return _viewImage;
        }

        /// <summary>
        /// Weights nearly equal and summing to 1000, so all three channels count about the same.
        /// </summary>
        private void ConvertToBlackAndWhiteMode(IRasterImage DestImage)
        {
            GrayScaleExtendedCommand Comm = new GrayScaleExtendedCommand();
            Comm.RedFactor = 334;
            Comm.GreenFactor = 333;
            Comm.BlueFactor = 333;
            Comm.Run(DestImage);
        }
        
        /// <summary>
        /// Runs on the whole image or on its region when one is set.
        /// </summary>
        private void ConvertToSepiaMode(IRasterImage DestImage)
        {
            ConvertToColoredGrayCommand Sepia = new ConvertToColoredGrayCommand();
            Sepia.RedFactor = 300;
            Sepia.GreenFactor = 590;
            Sepia.BlueFactor = 110;
            Sepia.RedGrayFactor = 500;
            Sepia.GreenGrayFactor = 300;
            Sepia.BlueGrayFactor = 200;
            Sepia.Run(DestImage);
        }

        /// <summary>
        /// Also clears GreenLevel, so green replacement is off after a reset.
        /// </summary>
        private void RestoreColorParameter(bool refreshViewImage)
        {
            //restore default values
            ContrastValue = 0;
            BrightnessValue = 0;
            HueAngle = 0;
            GreenLevel = 0;
            ColorMode = ImageColorMode.Color;
            //refresh image if need
            if (refreshViewImage) RefreshViewImage();
        }


        /// <summary>
        /// Order matters: contrast, brightness and hue run first, and a grey or sepia mode then
        /// overwrites the colours they produced.
        /// </summary>
        private void SetColorParameter(IRasterImage Image)
        {
            //refresh image
            if (ContrastValue != 0)
            {
                ChangeContrastCommand contCommand = new ChangeContrastCommand(ContrastValue);
                contCommand.Run(Image);
            }
            if (BrightnessValue != 0)
            {
                ChangeIntensityCommand brighCommand = new ChangeIntensityCommand(BrightnessValue);
                brighCommand.Run(Image);
            }
            if (HueAngle != 0)
            {
                ChangeHueCommand hueCommand = new ChangeHueCommand(HueAngle);
                hueCommand.Run(Image);
            }
            // BlackAndWhite and Sepia are both checked, but a single ColorMode value matches at
            // most one.
            if (ColorMode == ImageColorMode.BlackAndWhite)
                ConvertToBlackAndWhiteMode(Image);
            if (ColorMode == ImageColorMode.Sepia)
                ConvertToSepiaMode(Image);
           
        }

        /// <summary>
        /// Also clears the dominant-colour tint set by BGSetDominateColor.
        /// </summary>
        private void BGRestoreColorParameter(bool refreshViewImage)
        {
            BGRestoreDominateColor();
            BGContrastValue = 0;
            BGBrightnessValue = 0;
            BGHueAngle = 0;
            BGColorMode = ImageColorMode.Color;
            if (refreshViewImage) RefreshViewImage();
        }


        /// <summary>
        /// The dominant-colour tint runs first, so the later contrast, brightness and hue adjust
        /// the tinted background.
        /// </summary>
        private void SetBGColorParameter(IRasterImage Image)
        {
            if (BGDominateColor != Color.Empty)
            {
                SetDominateColor(Image, BGDominateColor, Consts.BGIntensityDominateColor);
            }
            if (BGContrastValue != 0)
            {
                ChangeContrastCommand contCommand = new ChangeContrastCommand(BGContrastValue);
                contCommand.Run(Image);
            }
            if (BGBrightnessValue != 0)
            {
                ChangeIntensityCommand brighCommand = new ChangeIntensityCommand(BGBrightnessValue);
                brighCommand.Run(Image);
            }
            if (BGHueAngle != 0)
            {
                ChangeHueCommand hueCommand = new ChangeHueCommand(BGHueAngle);
                hueCommand.Run(Image);
            }
            if (BGColorMode == ImageColorMode.BlackAndWhite)
                ConvertToBlackAndWhiteMode(Image);
            if (BGColorMode == ImageColorMode.Sepia)
                ConvertToSepiaMode(Image);
        }

        /// <summary>
        /// Any exception is swallowed, so a call before GetViewImage has built the view images
        /// returns without showing anything.
        /// </summary>
        public void RefreshViewImage()
        {
            try
            {
                RefreshViewImage(ref _viewOriginalImage, ref _viewImage, ref _viewMaskImage, ref _viewOriginalBackground, false);
            }
            catch { }
        }

        /// <summary>
        /// Images are passed by reference so Export can run the same pipeline on its own
        /// frame-sized images; Export passes one image as both original and view, which the
        /// identity check turns into no copy.
        /// </summary>
        private void RefreshViewImage(ref IRasterImage viewOriginalImage, ref IRasterImage viewImage, ref IRasterImage viewMaskImage, ref IRasterImage viewOriginalBackground, bool ForExport)
        {

            //copy a non-processed image to an existing image
            if (viewImage == null)
                viewImage = viewOriginalImage.Clone();
            else 
                if(viewImage != viewOriginalImage)
                    CopyImage(viewOriginalImage, viewImage, 0, 0);

            //Color effects
            SetColorParameter(viewImage);

            //Apply Green mask
            IRasterImage Background = null;
            // One fill command is shared by the outside-photo fill and the plain canvas below;
            // each sets its colour first.
            FillCommand FillCmd = new FillCommand();
            // Masking runs only for export and the EraseGreen, BackgroundTouchUp and TouchUp tabs;
            // in other tabs viewMaskImage keeps its value, which is null after GetViewImage, so
            // edge and green steps are skipped.
            if ( ForExport || ToolBoxState.Tab == Consts.ToolBoxTabsEnum.EraseGreen 
                                             || ToolBoxState.Tab == Consts.ToolBoxTabsEnum.BackgroundTouchUp 
                                             || ToolBoxState.Tab == Consts.ToolBoxTabsEnum.TouchUp )
            {
                // Cut with the same rectangle as the photo view, so mask and photo line up pixel
                // for pixel after scaling.
                IRasterImage ShiftedMask = CreateRectImage(_maskImage, new Rectangle( ViewTopLeft.X, ViewTopLeft.Y, (int)(Zoom * ViewerWidth / Scale), (int)(Zoom * ViewerHeight / Scale)));
                //Calculating of shifting _Mask
                if ( ViewTopLeft.X < 0 ) ShiftedMask.AddRectangleToRegion(RasterRegionXForm.Default, new Rectangle(0, 0, -ViewTopLeft.X, ShiftedMask.Height), ShiftedMask.HasRegion ? RasterRegionCombineMode.Or : RasterRegionCombineMode.Set);
                // Bands before the photo's first column or row, present when the pan is negative,
                // join the region and are filled white below; e.g. pan X -150 adds the first 150
                // columns.
                if ( ViewTopLeft.Y < 0 ) ShiftedMask.AddRectangleToRegion(RasterRegionXForm.Default, new Rectangle(0, 0, ShiftedMask.Width, -ViewTopLeft.Y), ShiftedMask.HasRegion ? RasterRegionCombineMode.Or : RasterRegionCombineMode.Set);

                //если вырезанная область  выше изображения
                int ExtraY = -ViewTopLeft.Y + _newOriginalSize.Height;
                // ExtraY is the crop row where the photo ends: pan Y -150 with a 1500-row photo
                // gives 1650, so rows from 1650 down are added.
                if ( ExtraY < ShiftedMask.Height )
                    ShiftedMask.AddRectangleToRegion(RasterRegionXForm.Default, new Rectangle(0, ExtraY, ShiftedMask.Width, ShiftedMask.Height), ShiftedMask.HasRegion ? RasterRegionCombineMode.Or : RasterRegionCombineMode.Set);
                //если вырезанная область правее изображения
                int ExtraX = -ViewTopLeft.X + _newOriginalSize.Width;
                // ExtraX is clamped to 0 when the crop lies entirely right of the photo, so the
                // whole width is marked.
                if ( ExtraX < ShiftedMask.Width )
                    ShiftedMask.AddRectangleToRegion(RasterRegionXForm.Default, new Rectangle(ExtraX < 0 ? 0 : ExtraX, 0, ShiftedMask.Width, ShiftedMask.Height), ShiftedMask.HasRegion ? RasterRegionCombineMode.Or : RasterRegionCombineMode.Set);

                //Радиус обрезания (выделенный контур - заливаем область)
                if ( ShiftedMask.HasRegion )
                {
                    // White means replace, so frame areas with no photo show background or fill
                    // colour.
                    FillCmd.Color = RasterColor.FromGdiPlusColor(Color.White);
                    FillCmd.Run(ShiftedMask);
                }

                ShiftedMask.MakeRegionEmpty();
                //масштабируем маску до размера изображения
                DisposeImageResource(ref viewMaskImage);
                // Scaled without interpolation so the mask stays pure black and white at viewer
                // size.
                viewMaskImage = SizeImage(ShiftedMask, viewOriginalImage.Width, viewOriginalImage.Height, RasterSizeFlags.None);
                DisposeImageResource(ref ShiftedMask);
                
                // The background tab and export put the background through the mask; the other
                // masking tabs only paint the masked area, white in TouchUp and Consts.FillColor
                // otherwise.
                if ( ForExport || ToolBoxState.Tab == Consts.ToolBoxTabsEnum.BackgroundTouchUp )
                {
                    if (viewOriginalBackground != null)
                    {
                        DisposeImageResource(ref Background);
                        // A clone, so the background effects never alter viewOriginalBackground.
                        Background = viewOriginalBackground.Clone();
                        SetBGColorParameter(Background);
                        // The mask's set pixels become the region, so the paste below changes only
                        // the replaced area.
                        viewImage.AddMaskToRegion(RasterRegionXForm.Default, viewMaskImage, RasterRegionCombineMode.Set);
                        CopyImage(Background, viewImage, 0, 0);
                        viewImage.MakeRegionEmpty();
                    }
                } else
                {
                    // No background is pasted here, so Background stays null and a plain canvas is
                    // made below.
                    PaintMask(viewImage, viewMaskImage, ToolBoxState.Tab == Consts.ToolBoxTabsEnum.TouchUp?Color.White:Consts.FillColor);
                }
            }
            //Региона нет, либо фон не выбран: заливаем цветом заливки
            if ( Background == null )
            {
                // A solid canvas in the same format as the photo, white in TouchUp and
                // Consts.FillColor otherwise; edge blending and green replacement use it as the
                // image behind the photo.
                Background = new RasterImage(RasterMemoryFlags.Conventional, 
                                             viewOriginalImage.Width, viewOriginalImage.Height, viewOriginalImage.BitsPerPixel, viewOriginalImage.Order, viewOriginalImage.ViewPerspective,
					                         new RasterColor[] {RasterColor.FromGdiPlusColor(Color.Black), RasterColor.FromGdiPlusColor( ToolBoxState.Tab == Consts.ToolBoxTabsEnum.TouchUp?Color.White:Consts.FillColor) }, null
					                         );
                FillCmd.Color = RasterColor.FromGdiPlusColor( ToolBoxState.Tab == Consts.ToolBoxTabsEnum.TouchUp?Color.White:Consts.FillColor );
                FillCmd.Run(Background);
            }
            //If region is defined, then
            if ( viewMaskImage != null )
            {
                // Drops the region left by the background paste before edge regions are set.
                if ( viewImage.HasRegion )  viewImage.MakeRegionEmpty();

                // E.g. EdgeDepth 5 gives MaxStep 10, so passes run at 2, 2+step and so on below
                // 10; a step size under 1 is raised to 1.
                int MaxStep = Math.Max(EdgeDepth * 2, 2);
                int StepSize = Math.Max(Consts.Edge_MinStepSize, 1);
                //Blending
                if ( EdgeDarkening > 0 || EdgeBlending > 0 )
                {
                    // SetEdgeRegion selects a band outside the mask that grows with i, so pixels
                    // near the mask fall into more passes and get more darkening and blending than
                    // those farther out.
                    for ( int i = 2; i < MaxStep;  i += StepSize )
                    {
                        SetEdgeRegion(i, viewImage, viewMaskImage);
                        // The strength falls as the band widens, e.g. MaxStep 10 and value 50 give
                        // 19 at i 2 and 3 at i 8.
                        int Darkening = GetDarkBlendValue(i, MaxStep, EdgeDarkening);
                        int Blending = GetDarkBlendValue(i, MaxStep, EdgeBlending);
                        SetDarkBlend(viewImage, Background, Darkening, Blending);
                    }
                }

                #region Загрузить изображение с новым ключом и зелень
                //Replace Green Screen
                if ( GreenLevel > 0 )
                {
                    ReplaceGreenScreen(viewImage, Background, viewMaskImage);
                }
                #endregion

                #region Show/Hide edge region

                //Apply Edge region
                if ( !ForExport && ToolBoxState.Mode == Consts.ToolBoxCursorMode.ShowEdgeRegion ) 
                    SetEdgeRegion(EdgeDepth * 2, viewImage, viewMaskImage);

                #endregion
            }
            // Background is always a clone or a new canvas, so viewOriginalBackground, which is
            // Export's ExportBackground, stays with its owner.
            DisposeImageResource(ref Background);
            // In blemish mode each refresh retakes the cursor snapshot and recolours the patch so
            // its preview matches the current effects.
            if (ToolBoxState.Mode == Consts.ToolBoxCursorMode.BlemishRemover)
                SetColorForBlemishRaster();
        }

        /// <summary>
        /// Computes MaxValue × (1 − (Index/MaxDepth)^0.3): full at 0, zero at MaxDepth; e.g. 50 at
        /// Index 2 of 10 gives 50 × (1 − 0.617) ≈ 19.
        /// </summary>
        private int GetDarkBlendValue(int Index, int MaxDepth, int MaxValue)
        {
            double Coefficient = MaxValue / Math.Pow(MaxDepth, 0.3);
            return (int)(MaxValue - Coefficient * Math.Pow(Index, 0.3));
        }

        #region Dark blend 
        /// <summary>
        /// Returns depth, darkening and blending to their defaults; ResetImage calls it without
        /// refresh.
        /// </summary>
        private void RestoreDarkBlend(bool refreshViewImage)
        {
            EdgeDepth = Consts.Edge_DefaultDepth;
            EdgeDarkening = Consts.Edge_DefaultDarkening;
            EdgeBlending = Consts.Edge_DefaultBlending;
            if (refreshViewImage) RefreshViewImage();
        }

        /// <summary>
        /// The parameters shadow the fields of the same name; both commands act on the region
        /// SetEdgeRegion set, which is cleared at the end so the next pass starts fresh.
        /// </summary>
        private void SetDarkBlend(IRasterImage Img, IRasterImage Background, int EdgeDarkening, int EdgeBlending)
        {
            if (EdgeDarkening > 0)
            {
                ChangeIntensityCommand BrighComm = new ChangeIntensityCommand();
                BrighComm.Brightness = -EdgeDarkening;
                BrighComm.Run(Img);
            }
            // Mixes Background over Img at the given opacity inside the edge band.
            if (EdgeBlending > 0)
            {
                AlphaBlendCommand AlphaComm = new AlphaBlendCommand();
                AlphaComm.DestinationRectangle = new Rectangle(0, 0, Img.Width, Img.Height);
                AlphaComm.SourcePoint = new Point(0, 0);
                AlphaComm.SourceImage = Background;
                AlphaComm.Opacity = EdgeBlending;
                AlphaComm.Run(Img);
            }
            if ( Img.HasRegion ) 
                Img.MakeRegionEmpty();
        }
        #endregion

        /// <summary>
        /// Finds the soft fringe just outside the mask: the mask is blurred, and the region keeps
        /// pixels that are neither pure white nor pure black and not in the mask, then replaces
        /// viewImage's region.
        /// </summary>
        private void SetEdgeRegion(int dimension, IRasterImage viewImage, IRasterImage viewMaskImage)
        {
            IRasterImage tempImage = viewMaskImage.Clone();

            // Converted to 24 bits so averaging can produce grey values; a one-bit image could
            // hold only black and white.
            ColorResolutionCommand resolutionCommand = new ColorResolutionCommand(ColorResolutionCommandMode.InPlace, 24, tempImage.Order, RasterDitheringMethod.FloydSteinberg, ColorResolutionCommandPaletteFlags.Fixed, null);
            resolutionCommand.Run(tempImage);

            // A larger dimension spreads the blur farther, which is how the band width follows the
            // dimension argument.
            AverageCommand averageCommand = new AverageCommand();
            averageCommand.Dimension = dimension;
            averageCommand.Run(tempImage);

            // Starts from the whole image and removes pure white, pure black and the mask's own
            // area.
            tempImage.AddRectangleToRegion(RasterRegionXForm.Default, new Rectangle(0, 0, tempImage.Width, tempImage.Height), RasterRegionCombineMode.Set);
            tempImage.AddColorToRegion(RasterColor.FromGdiPlusColor(Color.White), RasterRegionCombineMode.AndNotRegion);
            tempImage.AddColorToRegion(RasterColor.FromGdiPlusColor(Color.Black), RasterRegionCombineMode.AndNotRegion);
            tempImage.AddMaskToRegion(RasterRegionXForm.Default, viewMaskImage, RasterRegionCombineMode.AndNotRegion);

            byte[] regionData = tempImage.GetRegionData(RasterRegionXForm.Default);
            // Region data is copied by coordinates, which works because the mask was scaled to
            // viewImage's size.
            viewImage.AddDataToRegion(RasterRegionXForm.Default, regionData, RasterRegionCombineMode.Set);

            DisposeImageResource(ref tempImage);

            if (regionData != null)
                regionData = null;

            return;
        }

        private void ClearOriginalImage()
        {
            DisposeImageResource(ref _originalImage);
        }

        /// <summary>
        /// Only drops the scaled photo; the next PreProcessImage rebuilds it and, without IsLoad,
        /// also resets the mask.
        /// </summary>
        public void ClearPreprocessedImage()
        {
            DisposeImageResource(ref _preprocessedImage);
            ProjectChanged = true;
        }

        #endregion

        #region Rubber Band

        /// <summary>
        /// Points are in viewer coordinates and the polygon is redrawn as a region on _viewImage
        /// after each point, replacing the previous outline.
        /// </summary>
        public void AddRubberBandPoint(int viewX, int viewY)
        {
            if ( _RBPoints == null )
                _RBPoints = new List<Point>();

            _RBPoints.Add(new Point(viewX, viewY));
            if (_RBPoints.Count > 1)
            {
                Point[] points = new Point[Math.Max(3, _RBPoints.Count)];
                _RBPoints.CopyTo(points);
                // Two points make no area, so a third point one pixel right of the second forms a
                // thin triangle that can still be drawn.
                if (_RBPoints.Count == 2)
                    points[2] = new Point(points[1].X + 1, points[1].Y);

                _viewImage.AddPolygonToRegion(RasterRegionXForm.Default, points,
                                                FillMode.Winding,
                                                RasterRegionCombineMode.Set);
            }
        }

        /// <summary>
        /// Needs at least three points; fewer only clears the band, though ProjectChanged is still
        /// set.
        /// </summary>
        public void ApplyRubberBand()
        {
            if (_RBPoints != null && _RBPoints.Count > 2)
            {
                Point[] points = new Point[_RBPoints.Count];
                int i = 0;
                // Same viewer-to-image mapping as GetPointCoordWithZoom, applied to each vertex.
                double coeff = 1.0 * Zoom * _newSize.Width / _viewImage.Width;
                foreach (Point point in _RBPoints)
                {
                    points[i++] = new Point((int)(ViewTopLeft.X + 0.5 + 1.0 * point.X * coeff),
                                            (int)(ViewTopLeft.Y + 0.5 + 1.0 * point.Y * coeff));
                }

                _maskImage.AddPolygonToRegion(RasterRegionXForm.Default, points,
                                              FillMode.Winding,
                                              RasterRegionCombineMode.Set);

                // Black restores the photo inside the polygon when EraseGreen is set; white marks
                // it for replacement.
                FillCommand fillCommand = new FillCommand(RasterColor.FromGdiPlusColor(ToolBoxState.EraseGreen ? Color.Black : Color.White));
                fillCommand.Run(_maskImage);
                _maskImage.MakeRegionEmpty();
                RefreshViewImage();
            }
            // Runs in every case, so the band never carries over to the next use.
            ClearRubberBand();
            ProjectChanged = true;
        }

        public void ClearRubberBand()
        {
            if (_viewImage != null && _viewImage.HasRegion) _viewImage.MakeRegionEmpty();
            _RBPoints = null;
        }
        #endregion
        #region Green magic

        //One source color, one destination color
        public void ResetMask(bool refreshViewImage)
        {
            // All black means nothing is replaced; the mask must already exist, which
            // PreProcessImage ensures.
            FillCommand fillCommand = new FillCommand();
            fillCommand.Color = new RasterColor(Color.Black);
            fillCommand.Run(_maskImage);
            if (refreshViewImage) RefreshViewImage();
            ProjectChanged = true;
        }

        //Method generates a mask for _preprocessedImage
        public void AutoGreenDropper(bool refreshViewImage)
        {
            // The automatic mask starts from empty, so earlier manual edits are lost.
            ResetMask(false);

            _preprocessedImage.MakeRegionEmpty();     //_preprocessedImage - это оригинальное изображение
            // Setting the inverse of the whole image leaves the region empty, so the Or calls
            // below build it from nothing.
            _preprocessedImage.AddRectangleToRegion(null, new Rectangle(0, 0, _preprocessedImage.Width, _preprocessedImage.Height), RasterRegionCombineMode.SetNot);

            //Находим области с нужным цветом
            RasterColor colorDescriptionLower;
            RasterColor colorDescriptionUpper;
            int GreenStepSize = 4;
            // Integer maths: level 30 gives 65 − 20 = 45. A pixel is picked when, for some step i
            // above the threshold, green is at least i and red and blue are at most i − threshold;
            // e.g. (20,120,30) matches at i 119.
            int GreenThreshold = 65 - ToolBoxState.AutoEraseGreenLevel * 2 / 3;
           
            for (int i = GreenStepSize - 1; i <= 255; i += GreenStepSize)
            {
                if (i > GreenThreshold)
                {
                    colorDescriptionLower = new RasterColor((byte)0, (byte)i, (byte)0);
                    colorDescriptionUpper = new RasterColor((byte)(i - GreenThreshold),
                                                            (byte)255,
                                                            (byte)(i - GreenThreshold));
                    _preprocessedImage.AddColorRgbRangeToRegion(colorDescriptionLower, colorDescriptionUpper, RasterRegionCombineMode.Or);
                }
            }
            
            //Set Mask
            byte[] RegionData = _preprocessedImage.GetRegionData(null);
            _preprocessedImage.MakeRegionEmpty();
            // Both images have the same size, so the region data carries over by coordinates
            // before the fill turns it white.
            _maskImage.AddDataToRegion(null, RegionData, RasterRegionCombineMode.Set); 
            FillCommand fillCommand = new FillCommand(RasterColor.FromGdiPlusColor(Color.White));
            fillCommand.Run(_maskImage);
            _maskImage.MakeRegionEmpty();

            //Детализация краёв
            IRasterImage edgeMask = _maskImage.Clone();
            // Sobel output marks pixels along the border of each white area; adding them makes
            // every erased area slightly larger.
            if (edgeMask != null)
            {
                EdgeDetectorCommand edgeDetector = new EdgeDetectorCommand();
                edgeDetector.Threshold = 1;                 //Sensivity
                edgeDetector.Filter = EdgeDetectorCommandType.SobelAll;
                edgeDetector.Run(edgeMask);
                // The detector's set pixels become the region, filled white with the same fill
                // command.
                _maskImage.AddMaskToRegion(null, edgeMask, RasterRegionCombineMode.Set);
                fillCommand.Run(_maskImage);
                _maskImage.MakeRegionEmpty();
                edgeMask.Dispose();
            }

            //Удаляем маленькие маски
            int Duplicates = 1; 
            // Runs once; the shifted copies below are built from the mask as it stands after the
            // edge step.
            for (int i = 0; i < Duplicates; i++) 
            {
                //Сдвигаем маску
                IRasterImage shiftedMask = CreateRectImage(_maskImage, new Rectangle(Consts.MinMaskPartSize, 0, _maskImage.Width - Consts.MinMaskPartSize, _maskImage.Height));
                IRasterImage combinedMask = _maskImage.Clone();
                #region Shift mask
                // The shifted mask holds columns from Consts.MinMaskPartSize on; it is pasted at
                // twice that offset and or-ed in at column 0, so combinedMask mixes the mask with
                // copies moved right and left.
                CopyImage(shiftedMask, combinedMask, 2 * Consts.MinMaskPartSize, 0);

                //Вырезаем области
                CombineFastCommand combineCommand = new CombineFastCommand();
                combineCommand.DestinationRectangle = new Rectangle(0, 0, shiftedMask.Width, shiftedMask.Height);
                combineCommand.SourcePoint = new Point(0, 0);
                combineCommand.DestinationImage = combinedMask;
                combineCommand.Flags = CombineFastCommandFlags.OperationOr;
                combineCommand.Run(shiftedMask);

                InvertCommand invertCommand = new InvertCommand();
                invertCommand.Run(combinedMask);

                // After inversion, every set pixel of combinedMask is painted black in the mask.
                PaintMask(_maskImage, combinedMask, Color.Black);
                #endregion

                shiftedMask.Dispose();
                combinedMask.Dispose();
            }
            #region обновление картинки
            if (refreshViewImage) RefreshViewImage();
            #endregion
            ProjectChanged = true;
        }

        //Method picks the color under the cursor and generates a mask from it
        public Color GreenDropper(int viewCenterX, int viewCenterY)
        {
            // Same viewer-to-image mapping as GetPointCoordWithZoom, without the negative-rounding
            // case changing the order of operations.
            double coeff = 1.0 * Zoom * _newSize.Width / _viewImage.Width;
            int centerViewCoordX = ViewTopLeft.X + (int)(0.5 + viewCenterX * coeff);
            int centerViewCoordY = ViewTopLeft.Y + (int)(0.5 + viewCenterY * coeff);

            // GetPixelColor takes row then column, hence Y before X.
            RasterColor color = _preprocessedImage.GetPixelColor(
                                                    centerViewCoordY,
                                                    centerViewCoordX);
            GreenDropper(color);
            ProjectChanged = true;
            return color.ToGdiPlusColor();
        }

        //Method generates mask
        private Color GreenDropper(RasterColor color)
        {
            
            // Clamped to 255 before the byte cast; e.g. colour (40,180,60) with factor 30 gives
            // range (10,150,30) to (70,210,90), each channel limited to 0..255.
            byte BrightnessFactor = (byte)Math.Min(255,ToolBoxState.BrightnessFactor);
            RasterColor lower = color;
            lower.B = (byte)Math.Max(0, color.B - BrightnessFactor);
            lower.R = (byte)Math.Max(0, color.R - BrightnessFactor);
            lower.G = (byte)Math.Max(0, color.G - BrightnessFactor);

            RasterColor upper = color;
            upper.B = (byte)Math.Min(255, color.B + BrightnessFactor);
            upper.R = (byte)Math.Min(255, color.R + BrightnessFactor);
            upper.G = (byte)Math.Min(255, color.G + BrightnessFactor);
            return GreenDropper(lower, upper);
        }

        //Method generates mask and returns lower Color
        private Color GreenDropper(RasterColor lower, RasterColor upper)
        {
            // The selection stays in view coordinates; only these copies are in image coordinates.
            Point TmpPoint1 = GetPointCoordWithZoom(rectLeftTop);
            Point TmpPoint2 = GetPointCoordWithZoom(rectRightBotton);

            // With a selection, only pixels inside it can be picked; the corners were converted to
            // image pixels above.
            if ( !RectRegionIsEmpty() )
                _preprocessedImage.AddRectangleToRegion(RasterRegionXForm.Default, new Rectangle(TmpPoint1.X, TmpPoint1.Y, TmpPoint2.X - TmpPoint1.X, TmpPoint2.Y - TmpPoint1.Y), RasterRegionCombineMode.Set);

            // And keeps the colour match inside the selection; with no selection the match covers
            // the whole image.
            _preprocessedImage.AddColorRgbRangeToRegion(lower, upper, _preprocessedImage.HasRegion?RasterRegionCombineMode.And:RasterRegionCombineMode.Set);
            byte[] regionData = _preprocessedImage.GetRegionData(null);
            _preprocessedImage.MakeRegionEmpty();
            // The mask is not reset first, so matched pixels are added to whatever it already
            // marks.
            _maskImage.AddDataToRegion(null, regionData, RasterRegionCombineMode.Set);
            FillCommand fillCommand = new FillCommand(RasterColor.FromGdiPlusColor(Color.White));
            fillCommand.Run(_maskImage);
            _maskImage.MakeRegionEmpty();
            RefreshViewImage();

            return lower.ToGdiPlusColor();
        }
        #endregion
        #region Magic Shape
        /// <summary>
        /// Clears the cursor outline, and in blemish mode copies back the snapshot to erase the
        /// patch preview.
        /// </summary>
        public void HideCursor()
        {
            if (_viewImage != null && _viewImage.HasRegion) _viewImage.MakeRegionEmpty();
            if ( ToolBoxState.Mode == Consts.ToolBoxCursorMode.BlemishRemover)
                HideBlemishRaster();
        }

        //Выводит фигуру, содержащую границы
        public void PaintEraseGreenFigure(int viewCenterX, int viewCenterY, bool OnlyShowCursor)
        {
            if ( !HasImage ) return;
            //Сначала убираем курсор
            HideCursor();
            
            //figure size when scaling = 1.0
            int figureSizeX = ToolBoxState.FigureSize;
            int figureSizeY = ToolBoxState.FigureSize;
            // Lines keep the brush size along their length and use Consts.MinFigureSize across it.
            if (ToolBoxState.Figure == Consts.EraseGreenFigure.VerticalLine)
                figureSizeX = Consts.MinFigureSize;
            if (ToolBoxState.Figure == Consts.EraseGreenFigure.HorizontalLine)
                figureSizeY = Consts.MinFigureSize;
            //figure size with scaling = zoom
            double zoom = 1.0 * Zoom * _newSize.Width / _viewImage.Width;
            // zoom is image pixels per viewer pixel, so a 60-pixel figure at 1.5 is drawn 40
            // viewer pixels wide.
            int figureSizeViewerX = (int)(0.5 + figureSizeX / zoom);
            int figureSizeViewerY = (int)(0.5 + figureSizeY / zoom);
            //center figure coord with scaling = zoom
            double diffX = viewCenterX >= figureSizeViewerX ? 0.5 : -0.5;
            double diffY = viewCenterY >= figureSizeViewerY ? 0.5 : -0.5;
            // Worked example: view centre (100,100), zoom 1.5, size 60, pan (0,0): the image
            // centre is 150, the image start 120, the viewer start 80, so image 120–180 shows at
            // viewer 80–120.
            int viewProportionalCenterX = (int)(diffX + viewCenterX * zoom);
            int viewProportionalCenterY = (int)(diffY + viewCenterY * zoom);
            //figure start point with scaling = 1.0
            int figureStartPointX = viewProportionalCenterX - (int)(diffX + figureSizeX / 2.0);
            // The ±0.5 terms round away from zero on the side the centre lies, since the int cast
            // truncates toward zero.
            int figureStartPointY = viewProportionalCenterY - (int)(diffY + figureSizeY / 2.0);
            //figure start point with scaling = zoom
            int figureStartPointViewerX = (int)(diffX + figureStartPointX / zoom);
            // Viewer start is taken before the pan is added, because viewer coordinates are
            // relative to the crop.
            int figureStartPointViewerY = (int)(diffY + figureStartPointY / zoom);
            //shift to (ViewTopLeft)
            figureStartPointX += ViewTopLeft.X;
            // Only now does the start move into preprocessed-image coordinates for editing the
            // mask.
            figureStartPointY += ViewTopLeft.Y;

            Rectangle figureRect = new Rectangle(figureStartPointX, figureStartPointY, figureSizeX, figureSizeY);
            Rectangle figureViewer = new Rectangle(figureStartPointViewerX, figureStartPointViewerY, figureSizeViewerX, figureSizeViewerY);
            Rectangle fillRect = new Rectangle(0, 0, figureSizeX, figureSizeY);
            Rectangle fillViewer = new Rectangle(0, 0, figureSizeViewerX, figureSizeViewerY);
            IRasterImage Mask;
            IRasterImage Temp;
            // Cursor-only calls skip all editing and just redraw the outline.
            if ( !OnlyShowCursor )
            {
                //1. Assign fillRect Color with black or white
                Mask = _maskImage;
                // Works on a figure-sized copy of the mask so only the brush area is rewritten
                // when it is pasted back.
                Temp = CreateRectImage(Mask, figureRect);
                switch (ToolBoxState.Figure)
                {
                    case Consts.EraseGreenFigure.Round:
                        Temp.AddEllipseToRegion(RasterRegionXForm.Default, fillRect, RasterRegionCombineMode.Set);
                        break;
                    case Consts.EraseGreenFigure.VerticalLine:
                    case Consts.EraseGreenFigure.HorizontalLine:
                        Temp.AddRectangleToRegion(RasterRegionXForm.Default, fillRect, RasterRegionCombineMode.Set);
                        break;
                }
                // Black restores the photo when EraseGreen is set; white marks pixels for
                // replacement.
                FillCommand fillCommand = new FillCommand(RasterColor.FromGdiPlusColor(ToolBoxState.EraseGreen ? Color.Black : Color.White));
                fillCommand.Run(Temp);
                Temp.MakeRegionEmpty();

                //если фигура, отрисованная в Temp, выходит за край изображения:
                                           // то выбираем часть Temp, которая попадает в изображение
                Rectangle rectToFill = fillRect;
                {
                    // Clips the fill area to the photo: a figure starting at X −10 gets a fill
                    // area starting at 10, and the height and width shrink by however far the
                    // figure passes the photo's bottom and right edges.
                    rectToFill.Y = Math.Max(0, -figureRect.Y);
                    rectToFill.X = Math.Max(0, -figureRect.X);
                    rectToFill.Height -= Math.Max(0, -(_newOriginalSize.Height - (figureRect.Y + figureRect.Height)));
                    rectToFill.Width -= Math.Max(0, -(_newOriginalSize.Width - (figureRect.X + figureRect.Width)));
                    Temp.AddRectangleToRegion(RasterRegionXForm.Default, rectToFill, RasterRegionCombineMode.AndNotRegion);
                }

                fillCommand.Color = RasterColor.FromGdiPlusColor(Color.White);
                fillCommand.Run(Temp);
                Temp.MakeRegionEmpty();
                // Pastes the edited patch back into the mask at the figure's image position.
                CopyImage(Temp, Mask, figureStartPointX, figureStartPointY);


                //2. Копируем часть маски в изображение
                IRasterImage figureViewerSizeRes = SizeImage(Temp, figureSizeViewerX, figureSizeViewerY, RasterSizeFlags.None);
                IRasterImage temp = CreateRectImage(_viewOriginalImage, figureViewer);
                PaintMask(temp, figureViewerSizeRes, Consts.FillColor);
                CopyImage(temp, _viewImage, figureStartPointViewerX, figureStartPointViewerY);
                DisposeImageResource(ref Temp);
                DisposeImageResource(ref figureViewerSizeRes);
                DisposeImageResource(ref temp);
            }
           
            //3. Set region
            switch (ToolBoxState.Figure)
            {
                // The outline left as a region on _viewImage is the cursor; HideCursor clears it
                // on the next call.
                case Consts.EraseGreenFigure.Round:
                    _viewImage.AddEllipseToRegion(RasterRegionXForm.Default, figureViewer, RasterRegionCombineMode.Set);
                    break;
                case Consts.EraseGreenFigure.VerticalLine:
                case Consts.EraseGreenFigure.HorizontalLine:
                    _viewImage.AddRectangleToRegion(RasterRegionXForm.Default, figureViewer, RasterRegionCombineMode.Set);
                    break;
            }
            // Set even when only the cursor moved.
            ProjectChanged = true;
        }

        //Method creates a new image according to the source image and rectangle
        private IRasterImage CreateRectImage(IRasterImage source, Rectangle rect)
        {
            // Returns a new image that the caller owns and must dispose.
            CopyRectangleCommand command = new CopyRectangleCommand();
            command.Rectangle = rect;
            command.CreateFlags = RasterMemoryFlags.None;
            command.Run(source);
            return command.DestinationImage;
        }

        private void CopyImage(IRasterImage source, IRasterImage dest, int x, int y, bool checkcoordinates)
        {
        }

        /// <summary>
        /// The source is cloned so the caller's image is untouched; with fitting on, it is scaled
        /// to fit and centred, e.g. 400×600 into 200×200 gives 133×200 placed at (34,0).
        /// </summary>
        private void CopyImage(IRasterImage source, IRasterImage dest, bool FitAndCentreToDest)
        {
            int x = 0;
            int y = 0;

            IRasterImage tmp = source.Clone();
            try
            {
                if (FitAndCentreToDest)
                {
                    double k1 = 1.0 * dest.Height/tmp.Height;
                    double k2 = 1.0 * dest.Width/tmp.Width;
                    // The smaller ratio keeps the whole source inside dest.
                    double k = Math.Min(k1, k2);
                    int resizedHeight = (int)(tmp.Height*k);
                    int resizedWidth = (int)(tmp.Width*k);
                    IRasterImage resized = SizeImage(tmp, resizedWidth, resizedHeight);
                    DisposeImageResource(ref tmp);
                    tmp = resized;
                    
                    // Integer halves centre the image, rounding toward the top-left.
                    x = dest.Width/2 - tmp.Width/2;
                    y = dest.Height/2 - tmp.Height/2;
                }
                CopyImage(tmp, dest, x, y);
            }
            finally
            {
                // Disposes whichever image tmp holds, the clone or its resized replacement, also
                // on failure.
                DisposeImageResource(ref tmp);
            }

        }

        /// <summary>
        /// Pastes source into dest with its top-left at (x,y); used to restore snapshots and stamp
        /// patches throughout.
        /// </summary>
        private void CopyImage(IRasterImage source, IRasterImage dest, int x, int y)
        {
            CombineFastCommand command = new CombineFastCommand();
            command.DestinationRectangle = new Rectangle(x, y, source.Width, source.Height);
            command.SourcePoint = new Point(0, 0);
            command.DestinationImage = dest;
            command.Flags = CombineFastCommandFlags.OperationOr | CombineFastCommandFlags.DestinationBlack;
            command.Run(source);
        }

        private IRasterImage SizeImage(IRasterImage source, IRasterImage dest)
        {
           return SizeImage(source, dest, 0, 0, RasterSizeFlags.Bicubic);
        }

        private IRasterImage SizeImage(IRasterImage source, IRasterImage dest, RasterSizeFlags ResizeFlags)
        {
            return SizeImage(source, dest, 0, 0, ResizeFlags);
        }

        private IRasterImage SizeImage(IRasterImage source, int newWidth, int newHeight)
        {
            return SizeImage(source, null, newWidth, newHeight, RasterSizeFlags.Bicubic);
        }

        private IRasterImage SizeImage(IRasterImage source, int newWidth, int newHeight, RasterSizeFlags ResizeFlags)
        {
            return SizeImage(source, null, newWidth, newHeight, ResizeFlags);
        }

        /// <summary>
        /// With a dest given, its size wins and newWidth and newHeight are ignored; otherwise a new
        /// image in the source's format is made, which the caller then owns.
        /// </summary>
        private IRasterImage SizeImage(IRasterImage source, IRasterImage dest, int newWidth, int newHeight, RasterSizeFlags ResizeFlags)
        {
            //create dest image or use received
            if (dest == null)
                dest = new RasterImage(RasterMemoryFlags.Conventional, newWidth, newHeight, source.BitsPerPixel, source.Order, source.ViewPerspective, source.Palette, null);
            else
            {
                // Recorded from dest only for completeness; ResizeCommand takes its size from
                // DestinationImage.
                newWidth = dest.Width;
                newHeight = dest.Height;
            }

            ResizeCommand command = new ResizeCommand();
            command.Flags = ResizeFlags;
            command.DestinationImage = dest;
            command.Run(source);
            return dest;
        }

        //Method fills the source image with the specified color by using a mask
        private void PaintMask(IRasterImage source, IRasterImage mask, Color fillColor)
        {
            // Set pixels of mask become source's region, the fill colours only them, and the
            // region is cleared afterwards.
            source.AddMaskToRegion(RasterRegionXForm.Default, mask, RasterRegionCombineMode.Set);
            FillCommand fillCommand = new FillCommand(RasterColor.FromGdiPlusColor(fillColor));
            fillCommand.Run(source);
            source.MakeRegionEmpty();
        }
        #endregion

        #region Save/Load Project

        //обновление параметров
        public void Save()
        {
            // Reuses the last name; a project never saved has none, and SaveAs is then called with
            // that null name.
            SaveAs(ProjectFileName);
        }

        //сохранение
        public void SaveAs(string FileName)
        {
            // Stored for later Save calls; it is not serialized and Load sets it from the opened
            // file.
            ProjectFileName = FileName;
            // The temporary name is fixed and shared with Load, which expects the archive to
            // unpack to this same name.
            string path = Path.Combine(Path.GetTempPath(), Consts.TmpZipFile);
        
            //deleting if has present
            if (File.Exists(path))
                File.Delete(path);

            // CreateNew can succeed here because any leftover file was deleted just above.
            FileStream fileStream = new FileStream(path, FileMode.CreateNew);

            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // Writes every field not marked NonSerialized, including the full-size photo,
                // background, mask and toolbox state.
                formatter.Serialize(fileStream, this);
            }
            finally
            {
                fileStream.Close();
            }

            // The archive is written beside the project and takes its name only once it is
            // complete, so a failed save leaves the previous project file as it was.
            string zipFile = FileName + ".tmp";
            // ZipSvc takes a list of file paths and writes one archive holding the serialized
            // stream.
            ZipSvc.Zip(new System.Collections.ArrayList(new string[] { path }), zipFile);
            if (File.Exists(FileName))
                File.Delete(FileName);
            File.Move(zipFile, FileName);
            if (File.Exists(path))
                File.Delete(path);
            ProjectChanged = false;
        }

        //загрузка из файла
        public static ProjectDataClass Load(string FileName)
        {
            // Unpacks into the system temp folder, where the archive's single entry must land
            // under Consts.TmpZipFile.
            string path = Path.GetTempPath();
            string file = Path.Combine(path, Consts.TmpZipFile);
            if (File.Exists(file))
                File.Delete(file);
            // A leftover stream file was deleted just above, so the file opened next can only come
            // from this archive.
            ZipSvc.UnZip(FileName, path);
            FileStream fileStream = new FileStream(file, FileMode.Open);
            BinaryFormatter formatter = new BinaryFormatter();
            // Restricts deserialization to the types ProjectBinder lists.
            formatter.Binder = new ProjectBinder();

            try
            {
                // A stream holding any other type makes the binder throw, and the exception passes
                // to the caller after the finally block.
                ProjectDataClass res = (ProjectDataClass)formatter.Deserialize(fileStream);
                res.ProjectFileName = FileName;
                // Rebuilds the NonSerialized images; IsLoad true keeps the saved colour values,
                // zoom, pan and mask.
                res.PreProcessImage(true, true);
                res.PreProcessBackground(true, true);
                return res;
            }
            finally
            {
                // The temp stream file is removed whether or not the load worked.
                fileStream.Close();
                if (File.Exists(file))
                    File.Delete(file);
            }


        }

        /// <summary>
        /// Lets a project file rebuild only the types a saved project holds, so a file from
        /// elsewhere can't have other objects made while it is read.
        /// </summary>
        private sealed class ProjectBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Matched by full type name only; the assembly name given is ignored, so a listed type
            /// always resolves to the one loaded here.
            /// </summary>
            private static readonly Type[] ProjectTypes = {
                typeof(ProjectDataClass), typeof(ToolBoxStateClass), typeof(ImageColorMode),
                typeof(Consts.ToolBoxCursorMode), typeof(Consts.EraseGreenFigure), typeof(Consts.ToolBoxTabsEnum),
                typeof(RasterImage), typeof(RasterColor), typeof(RasterByteOrder), typeof(RasterViewPerspective),
                typeof(Point), typeof(List<Point>) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // A linear search is enough for this short list.
                foreach (Type type in ProjectTypes)
                    if (type.FullName == typeName)
                        return type;
                // Any unlisted type stops the whole load instead of being skipped.
                throw new System.Runtime.Serialization.SerializationException("Not a project type: " + typeName);
            }
        }

        //экспорт 
        public void Export(string FileName, int FileType)
        {
            // Temporarily set to default values
            double tempZoom = _TemporaryZoom;
            Point tempViewTopLeft = _TemporaryViewTopLeft;
            // Overwrites the working values with the committed ones so the Zoom and ViewTopLeft
            // getters return committed values even in the temporary tabs; the finally block puts
            // them back.
            _TemporaryZoom = _Zoom;
            _TemporaryViewTopLeft = _ViewTopLeft;

            // IsLoad true: if the photo still needs scaling, it is built without resetting
            // colours, zoom or mask.
            PreProcessImage(false, true);
            // Rendering happens at frame size in photo pixels; resizing to print size comes
            // afterwards.
            IRasterImage ExportedImage = new 
                                  RasterImage(RasterMemoryFlags.Conventional, _newSize.Width, _newSize.Height,
                                              _preprocessedImage.BitsPerPixel, _preprocessedImage.Order,
                                              _preprocessedImage.ViewPerspective,
                                              _preprocessedImage.Palette, null);
            IRasterImage ExportBackground = new
                                  RasterImage(RasterMemoryFlags.Conventional, _newSize.Width, _newSize.Height,
                                              _preprocessedImage.BitsPerPixel, _preprocessedImage.Order,
                                              _preprocessedImage.ViewPerspective,
                                              _preprocessedImage.Palette, null);

            // White by default, so a project without a background exports its masked areas as
            // white.
            FillCommand fillCommand = new FillCommand(RasterColor.FromGdiPlusColor(Color.White));
            fillCommand.Run(ExportBackground); 
            try
            {                  
                //copy a part of full image
                IRasterImage tmp = CreateRectImage(_preprocessedImage, new Rectangle(ViewTopLeft.X, ViewTopLeft.Y,
                    (int)(Zoom * _newSize.Width), (int) (Zoom * _newSize.Height)));
                // The crop is Zoom times the frame, so the exported area equals the area the view
                // shows, scaled to the frame.
                SizeImage(tmp, ExportedImage);
                DisposeImageResource(ref tmp);
                // Without a background, ExportBackground stays the white canvas filled above.
                if (HasBackground)
                {
                    tmp = CreateRectImage(_preprocessedBackground, new Rectangle(BGViewTopLeft.X, BGViewTopLeft.Y,
                    (int)(BGZoom * _newSize.Width), (int)(BGZoom * _newSize.Height)));
                    SizeImage(tmp, ExportBackground);
                    DisposeImageResource(ref tmp);
                }
                IRasterImage tmpImg = null;
                // One image as both original and view makes the pipeline work in place; the mask
                // crop uses ViewerWidth/Scale, which is about _newSize.Width, so it lines up with
                // the frame.
                RefreshViewImage(ref ExportedImage, ref ExportedImage, ref tmpImg, ref ExportBackground, true);
                DisposeImageResource(ref tmpImg); 
                //resize on final destination
                Size resExportedImageSize = new Size((int) (_toolBoxState.InchSize.Width * Consts.ExportDPI),
                                                     (int) (_toolBoxState.InchSize.Height * Consts.ExportDPI));
                // Print size in pixels, e.g. an ExportDPI of 300 with a 4×6 size would give
                // 1200×1800.
                IRasterImage resizeExportImage = SizeImage(ExportedImage, resExportedImageSize.Width, resExportedImageSize.Height);
                ExportedImage.Dispose();
                ExportedImage = resizeExportImage;
                // Resolution tags let the saved file report its print size.
                ExportedImage.XResolution = Consts.ExportDPI;
                ExportedImage.YResolution = Consts.ExportDPI;

                //save the final image
                if (!IsRegisteredVersion) 
                    PaintWaterMark(ExportedImage);
                // FileType indexes Consts.ExportImageTypes, which supplies the file format.
                RasterCodecs codecs = new RasterCodecs();
                codecs.Save(ExportedImage, FileName, Consts.ExportImageTypes[FileType], ExportedImage.BitsPerPixel, 1, 1, 1,
                    CodecsSavePageMode.Insert);
                
                DisposeImageResource(ref resizeExportImage);
            }
            finally
            {
                // Working zoom and pan are restored even if rendering or saving failed.
                _TemporaryZoom = tempZoom;
                _TemporaryViewTopLeft = tempViewTopLeft;

                DisposeImageResource(ref ExportedImage);
                DisposeImageResource(ref ExportBackground);
            }
        }

        public void Print(string FileName)
        {
            // Hands the file to the Windows Image Acquisition photo printing wizard, which takes a
            // vector of file paths.
            CommonDialog cd = new CommonDialogClass();
            Vector fileToPrint = new VectorClass();
            object file = FileName;
            fileToPrint.Add( ref file, 0);

            object objFiles = fileToPrint;
            cd.ShowPhotoPrintingWizard(ref objFiles);            
        }
        #endregion


        //Method removes red eye effect in the selected area
        private void ExecRemoveRedEyeCommand(IRasterImage Image)
        {
            //Устанавливаем параметры
            RemoveRedEyeCommand Comm = new RemoveRedEyeCommand();
            // Acts on whatever region the image holds; ApplyRedEyeEffect sets a region on each
            // image first.
            Comm.NewColor = new RasterColor(5, 20, 10);
            Comm.Threshold = 144;             //Чувствительность  (144)
            Comm.Lightness = 100;
	        Comm.Run(Image);
        }         

        public void ApplyRedEyeEffect()
        {
            // Needs the selection region that DrawRectRegion put on _viewImage; without it only
            // the drawing flag is reset.
            if (_viewImage.HasRegion)
            {
                ExecRemoveRedEyeCommand(_viewImage);
                // The viewer selection is mapped to image pixels for the preprocessed image; the
                // same rectangle is also used on _viewOriginalImage.
                Point TmpPoint1 = GetPointCoordWithZoom(rectLeftTop);
                Point TmpPoint2 = GetPointCoordWithZoom(rectRightBotton);
                Rectangle NewRect = new Rectangle(TmpPoint1.X, TmpPoint1.Y, TmpPoint2.X - TmpPoint1.X, TmpPoint2.Y - TmpPoint1.Y);
                _preprocessedImage.AddRectangleToRegion(RasterRegionXForm.Default, NewRect, RasterRegionCombineMode.Set);
                _viewOriginalImage.AddRectangleToRegion(RasterRegionXForm.Default, NewRect, RasterRegionCombineMode.Set);
                
                // Applied to three images: the shown one for now, the preprocessed one for export,
                // and the view original so a refresh keeps it.
                ExecRemoveRedEyeCommand(_preprocessedImage);      
                ExecRemoveRedEyeCommand(_viewOriginalImage);    

                _viewImage.MakeRegionEmpty();
                if ( _preprocessedImage.HasRegion ) _preprocessedImage.MakeRegionEmpty();
                if ( _viewOriginalImage.HasRegion ) _viewOriginalImage.MakeRegionEmpty();
            }
            // Ends the drag so later moves don't redraw the selection.
            rectBeginDrawing = false;
            ProjectChanged = true;
        }

        #region TouchUp

        /// <summary>
        /// Replaces the snapshot used to erase the blemish cursor; any older snapshot is disposed
        /// first.
        /// </summary>
        public void InitRestoreImage()
        {
            DisposeImageResource(ref ImgRestoreAfterCursor);
            ImgRestoreAfterCursor = _viewImage.Clone();
        }

        private void InitBlemishRastr()
        {
            //Сохранить и удалить все области на изображении
            if (_viewImage.HasRegion)
            {
                //Сохранение выбранной области
                Rectangle CurRect = new Rectangle(rectLeftTop.X, rectLeftTop.Y, rectWidth(), rectHeight());
                // Works on a clone, so painting masked parts white here doesn't change the view
                // original.
                IRasterImage MaskedImage = _viewOriginalImage.Clone();
                try
                {
                    // Masked areas become white in the picked patch.
                    PaintMask(MaskedImage, _viewMaskImage, Color.White);
                    DisposeImageResource(ref RasterForBlemish);
                    RasterForBlemish = CreateRectImage(MaskedImage, CurRect);
                } finally { MaskedImage.Dispose(); }
                //Сохранение полностью обесцвеченного изображения
                DisposeImageResource(ref RasterForBlemishDefaultColor);
                // The uncoloured copy is kept so SetColorForBlemishRaster can rebuild the coloured
                // patch after effects change.
                RasterForBlemishDefaultColor = RasterForBlemish.Clone();
                // The stamped patch gets the current colour effects so it matches the shown image.
                SetColorParameter(RasterForBlemish);
                //Сохранение области для применения штампа в режиме изображения
                Point TmpPoint1 = GetPointCoordWithZoom(rectLeftTop);
                Point TmpPoint2 = GetPointCoordWithZoom(rectRightBotton);
                Rectangle OrigCurRect = new Rectangle(TmpPoint1.X, TmpPoint1.Y, TmpPoint2.X - TmpPoint1.X, TmpPoint2.Y - TmpPoint1.Y);

                DisposeImageResource(ref RasterForBlemishOrig);
                // The matching area of the preprocessed image, in image pixels, stamped later so
                // the edit reaches export.
                RasterForBlemishOrig = CreateRectImage(_preprocessedImage, OrigCurRect);

                //Удаление всех областей на изображении
                _viewImage.MakeRegionEmpty();
            }
        }

        /// <summary>
        /// Without a snapshot one is taken from the current view first, and copying it back then
        /// leaves the view unchanged.
        /// </summary>
        private void HideBlemishRaster()
        {
            if (ImgRestoreAfterCursor == null)
                InitRestoreImage();
            CopyImage(ImgRestoreAfterCursor, _viewImage, 0, 0);
        }

        /// <summary>
        /// A new snapshot is taken after each refresh so later previews erase back to the refreshed
        /// image.
        /// </summary>
        private void SetColorForBlemishRaster()
        {
            InitRestoreImage();
            DisposeImageResource(ref RasterForBlemish);
            RasterForBlemish = RasterForBlemishDefaultColor.Clone();
            SetColorParameter(RasterForBlemish);
        }

        /// <summary>
        /// Picks the patch from the current selection and ends the drag.
        /// </summary>
        public void GetRasterForBlemish()
        {
            InitBlemishRastr();
            rectBeginDrawing = false;
        }

        public void ApplyBlemishRemoverEffect(int X, int Y, bool ShowOnlyCursor)
        {
            // Does nothing until a patch has been picked with GetRasterForBlemish.
            if (RasterForBlemish == null || RasterForBlemishOrig == null)
                return;
            if (ImgRestoreAfterCursor == null)
                InitRestoreImage();

            // Preview only: the view is reset from the snapshot and the patch drawn at the
            // pointer, leaving the stored images unchanged.
            if (ShowOnlyCursor)
            {
                CopyImage(ImgRestoreAfterCursor, _viewImage, 0, 0);
                CopyImage(RasterForBlemish, _viewImage, X, Y);
                return;
            } 
            else
            {
                // A real stamp writes to the view, the view original (uncoloured patch) and the
                // preprocessed image, so it survives refresh and export.
                CopyImage(RasterForBlemish, _viewImage, X, Y);
                CopyImage(RasterForBlemishDefaultColor, _viewOriginalImage, X, Y);
                Point TmpPoint = GetPointCoordWithZoom(new Point(X, Y));
                // The viewer position is mapped to image pixels for the full-size stamp.
                CopyImage(RasterForBlemishOrig, _preprocessedImage, TmpPoint.X, TmpPoint.Y);
                ProjectChanged = true;
            }
        }
        #endregion

        #region View Modes

        public void ClearViewModeImage()
        {
            DisposeImageResource(ref RegModeImage);
            DisposeImageResource(ref GBModeImage);
        }
        /// <summary>
        /// Cached: once built, later calls return the same image whatever size is passed, until
        /// ClearViewModeImage.
        /// </summary>
        public IRasterImage GetRegModeImage(int PBoxWidth, int PBoxHeigth)
        {
            if (RegModeImage != null) return RegModeImage;
            // The image is made 2 pixels smaller than the box on each axis.
            PBoxWidth -= 2; PBoxHeigth -= 2;
            DisposeImageResource(ref RegModeImage);
            RegModeImage = new RasterImage(RasterMemoryFlags.Conventional, PBoxWidth, PBoxHeigth, _originalImage.BitsPerPixel, _originalImage.Order,
                                                    _originalImage.ViewPerspective,
                                                    new RasterColor[] { RasterColor.FromGdiPlusColor(Color.Green) }, null);
            FillCommand fillCommand = new FillCommand(RasterColor.FromGdiPlusColor(Color.Green));
            fillCommand.Run(RegModeImage);
            // The mask is painted onto a clone so the full-size photo itself stays unmarked.
            IRasterImage Mask = _originalImage.Clone();
            PaintMask(Mask, _maskImage, Consts.FillColor);
            CopyImage(Mask, RegModeImage, true);
            DisposeImageResource(ref Mask);
            return RegModeImage;
        }
        /// <summary>
        /// Cached like GetRegModeImage; shows the mask itself fitted and centred on a green canvas.
        /// </summary>
        public IRasterImage GetGBModeImage(int PBoxWidth, int PBoxHeigth)
        {
            if (GBModeImage != null) return GBModeImage;
            PBoxWidth -= 2; PBoxHeigth -= 2;
            DisposeImageResource(ref GBModeImage);
            GBModeImage = new RasterImage(RasterMemoryFlags.Conventional, PBoxWidth, PBoxHeigth, _maskImage.BitsPerPixel, _originalImage.Order,
                                                    _maskImage.ViewPerspective,
                                                    new RasterColor[] { RasterColor.FromGdiPlusColor(Color.Black), RasterColor.FromGdiPlusColor(Color.Green) }, null);
            FillCommand fillCommand = new FillCommand(RasterColor.FromGdiPlusColor(Color.Green));
            fillCommand.Run(GBModeImage);
            CopyImage(_maskImage, GBModeImage, true);
            return GBModeImage;
        }
        
        #endregion

        //Наносит на изображение водяной знак незарегистрированной версии
        private void PaintWaterMark(IRasterImage ImageOrig)
        {            
            // The message image is read from an embedded resource of the running assembly.
            IRasterImage SignImg = new RasterImage((Image)new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("BriteTix.Resources.UnregistredMessage.png")));
            IRasterImage SemiTransp = new RasterImage(RasterMemoryFlags.Conventional, ImageOrig.Width, ImageOrig.Height, 
                                                              ImageOrig.BitsPerPixel, ImageOrig.Order, ImageOrig.ViewPerspective,
					                                          new RasterColor[] {RasterColor.FromGdiPlusColor(Color.Black)}, null);
            IRasterImage SignImgOrig = ImageOrig.Clone();

            // Turned by Consts.UnregistredMessageAngle in hundredths of a degree, the canvas
            // enlarged to fit.
            RotateCommand RotComm = new RotateCommand(Consts.UnregistredMessageAngle * 100, RotateCommandFlags.Resize, RasterColor.FromGdiPlusColor(Color.Black));
            RotComm.Run(SignImg);
            CopyImage(SignImg, SemiTransp, true);
            // The fitted message acts as a mask, so only its pixels take the message colour on the
            // clone.
            PaintMask(SignImgOrig, SemiTransp, Consts.UnregistredMessageColor);

            // Blends the marked clone over the export at Consts.UnregistredMessageOpacity, so the
            // photo still shows through the text.
            AlphaBlendCommand AlphaComm = new AlphaBlendCommand();
            AlphaComm.DestinationRectangle = new Rectangle(0, 0, ImageOrig.Width, ImageOrig.Height);
            AlphaComm.SourcePoint = new Point(0, 0);
            AlphaComm.SourceImage = SignImgOrig;
            AlphaComm.Opacity = Consts.UnregistredMessageOpacity;
            AlphaComm.Run(ImageOrig);

            DisposeImageResource(ref SignImg);
            DisposeImageResource(ref SemiTransp);
            DisposeImageResource(ref SignImgOrig);
        }


        #region Жидкий задник
        public void BGSetDominateColor(int viewCenterX, int viewCenterY, bool refreshViewImage)
        {
            // Read from the shown image, so effects already applied affect the picked colour;
            // GetPixelColor takes row then column.
            BGDominateColor = _viewImage.GetPixelColor(viewCenterY, viewCenterX).ToGdiPlusColor();
            if (refreshViewImage)
                RefreshViewImage();
        }

        private void BGRestoreDominateColor()
        {
            BGDominateColor = Color.Empty;
        }

        private void SetDominateColor(IRasterImage DestImage, Color DominateColor, int IntensityDominateColor)
        {
            // A solid image of the chosen colour, blended over the background below.
            IRasterImage DominateColorImage = new RasterImage(RasterMemoryFlags.Conventional, DestImage.Width, DestImage.Height, DestImage.BitsPerPixel,
                                                                         DestImage.Order, DestImage.ViewPerspective,
					                                                     new RasterColor[] {RasterColor.FromGdiPlusColor(DominateColor)}, null
					                                                     );
            if (DestImage.HasRegion) DestImage.MakeRegionEmpty();
            FillCommand FillCmd = new FillCommand(RasterColor.FromGdiPlusColor(DominateColor));
            FillCmd.Run(DominateColorImage);
            // The background is turned sepia first, and the colour blend then tints it at the
            // given intensity.
            ConvertToSepiaMode(DestImage);
            AlphaBlendCommand AlphaComm = new AlphaBlendCommand();
            AlphaComm.DestinationRectangle = new Rectangle(0, 0, DestImage.Width, DestImage.Height);
            AlphaComm.SourcePoint = new Point(0, 0);
            AlphaComm.SourceImage = DominateColorImage;
            AlphaComm.Opacity = IntensityDominateColor;
            AlphaComm.Run(DestImage);
            DisposeImageResource(ref DominateColorImage);
        }
        #endregion


 /// <summary>
 /// Each tab resets only its own settings; tabs not listed do nothing.
 /// </summary>
 public void ResetImage()
        {
            switch (ToolBoxState.Tab)
            {
                case Consts.ToolBoxTabsEnum.OrientationAndSize:
                    RestoreZoom();
                    break;
                case Consts.ToolBoxTabsEnum.EraseGreen:
                    ResetMask(false);
                    break;
                case Consts.ToolBoxTabsEnum.TouchUp:
                    // Rebuilt from the full-size photo, which drops red eye and blemish stamps
                    // but, with IsLoad true, keeps the mask.
                    PreProcessImage(true, true);
                    RestoreColorParameter(false);
                    RestoreDarkBlend(false);
                    RestoreZoom();
                    ProjectChanged = true;
                    break;
                // Resets the background's colour values, tint, zoom and pan only; the background
                // image stays.
                case Consts.ToolBoxTabsEnum.BackgroundTouchUp:
                    BGRestoreColorParameter(false);
                    BGRestoreZoom();
                    ProjectChanged = true;
                    break;
            }
        }




        #region ReplaceGreenScreen


        /// <summary>
        /// Opacity grows with the step and exponentially with the level option, capped at
        /// MaxOpacity.
        /// </summary>
        private int GetOpacity(int GreenLevel, int GreenLevelOption, int MaxGreenLevel, int MaxOpacity)
        {
            // E.g. step 21, level 50, maximum 101 and 255: 255/101 × 21 ≈ 53, times 1.04^50/10 ≈
            // 0.71, gives 37.
            int Res = (int)(1.0 * MaxOpacity/MaxGreenLevel * GreenLevel * (Math.Pow(1.04, GreenLevelOption) / 10));
            return (Math.Min(Res, MaxOpacity));
        }

        /// <summary>
        /// Within the edge band, finds greener pixels step by step and blends the background over
        /// them with rising opacity, so strongly green fringe pixels take more background.
        /// </summary>
        public void ReplaceGreenScreen(IRasterImage OrigImage, IRasterImage BackImage, IRasterImage MaskImage)
        {

            // Temp is a scratch copy used only to test colour ranges without disturbing
            // OrigImage's region.
            IRasterImage Temp = OrigImage.Clone();
            // The search starts from the edge band just outside the mask, left as OrigImage's
            // region.
            SetEdgeRegion(EdgeDepth * 2, OrigImage, MaskImage);
            byte[] OrigImageRegData = OrigImage.GetRegionData(RasterRegionXForm.Default);
            
            AlphaBlendCommand AlphaComm = new AlphaBlendCommand();
            AlphaComm.DestinationRectangle = new Rectangle(0, 0, OrigImage.Width, OrigImage.Height);
            AlphaComm.SourcePoint = new Point(0, 0);
            AlphaComm.SourceImage = BackImage;

            RasterColor ColorDescriptionLower;
            RasterColor ColorDescriptionUpper;
            int MaxGreenLevel = 101;
            int GreenStepSize = 10;
            int ColorStepSize = 10;
            int Opacity;
            bool ConvertedToBW = false;
            if (GreenLevel > 0)
            {
                // Each step i (1, 11, …, 101) demands a larger margin of green over red and blue
                // and keeps only pixels from the previous step's region, so the region shrinks.
                for (int i = 1; i <= MaxGreenLevel; i += GreenStepSize)
                {
                    List<Byte[]> LayersRegionData = new List<byte[]>();
                    int j = i;
                    while (j <= 255)
                    {
                        Temp.MakeRegionEmpty();
                        Temp.AddDataToRegion(RasterRegionXForm.Default, OrigImageRegData, RasterRegionCombineMode.Set);
                        ColorDescriptionLower = new RasterColor((byte)0, (byte)j, (byte)0);
                        // A pixel matches when green is at least j and red and blue are at most j
                        // − i, which means green leads both by at least i.
                        ColorDescriptionUpper = new RasterColor((byte)(j - i), (byte)255, (byte)(j - i));
                        Temp.AddColorRgbRangeToRegion(ColorDescriptionLower, ColorDescriptionUpper, RasterRegionCombineMode.Set);
                        if (Temp.HasRegion) LayersRegionData.Add(Temp.GetRegionData(RasterRegionXForm.Default));
                        // Steps j by 10 but always tests 255; e.g. i 1 gives 1, 11, …, 251, 255,
                        // and 256 ends the loop.
                        j = j == 255 ? 256 : Math.Min(255, j + ColorStepSize);
                    }
                    
                    Temp.MakeRegionEmpty();
                    foreach (Byte[] CurData in LayersRegionData)
                        Temp.AddDataToRegion(RasterRegionXForm.Default, CurData, Temp.HasRegion ? RasterRegionCombineMode.Or : RasterRegionCombineMode.Set);
                    // Stops once no pixel is green enough for this step's margin.
                    if (!Temp.HasRegion) break;
                    byte[] TempRegData = Temp.GetRegionData(RasterRegionXForm.Default);
                    OrigImageRegData = TempRegData;
                    // The narrowed region is kept for the next step and set on OrigImage for the
                    // blend.
                    OrigImage.AddDataToRegion(RasterRegionXForm.Default, TempRegData, RasterRegionCombineMode.Set);
                    
                    // Greyed once, inside the first step's region, so the green cast is gone
                    // before the background is blended in.
                    if (!ConvertedToBW)
                    {
                        ConvertToBlackAndWhiteMode(OrigImage);
                        ConvertedToBW = true;
                    }
                    try
                    {
                        // Failures during blending are ignored, and the loop stops early once full
                        // opacity is reached.
                        Opacity = GetOpacity(i, GreenLevel, MaxGreenLevel, 255);
                        AlphaComm.Opacity = Opacity;
                        AlphaComm.Run(OrigImage);
                        if (Opacity >= 255)
                            break;   
                    } catch {  }

                }
            }
            // Removes the working region so later steps see OrigImage without one.
            OrigImage.MakeRegionEmpty();
            OrigImageRegData = null;
            DisposeImageResource(ref Temp);
        }
        #endregion



    }
}
