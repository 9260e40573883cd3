/*
 * Holds the toolbox settings (cursor mode, orientation, view and erase-green options, tab and size
 * index) as one serializable object, and works out the current size in inches from the
 * Consts.InchSizes table, swapping width and height when landscape is set.
 */
using System;
using System.Drawing;

namespace BriteTix.Common
{
    [Serializable()]
    class ToolBoxStateClass
    {
        public Consts.ToolBoxCursorMode Mode;
        public bool OrientationLandscape;
        public bool GBViewMode;
        public bool EraseGreen;
        public Consts.EraseGreenFigure Figure;

        public Consts.ToolBoxTabsEnum Tab = Consts.ToolBoxTabsEnum.Links;
        public int InchSizeIndex = Consts.DefaultInchSizeIndex;
        public int BrightnessFactor = Consts.EraseGreen_DefaultBrightnessFactor;
        public int AutoEraseGreenLevel = Consts.EraseGreen_DefaultAutoEraseGreenLevel;
        public int FigureSize = Consts.EraseGreen_DefaultFigureSize;
        public SizeF InchSize
        { 
            get
            {
                return GetInchSize();
            }
        }
        public double SizeRelations
        {
            get
            {
                // Ratio of height to width of the oriented size: 8.5 by 11 gives about 1.29 in
                // portrait and about 0.77 in landscape; float division means a zero width yields
                // infinity, not an exception.
                return InchSize.Height / InchSize.Width;
            }
        }
        SizeF GetInchSize()
        {
            return GetInchSize(InchSizeIndex);
        }
        /// <summary>
        /// The index goes straight into Consts.InchSizes with no range check.
        /// </summary>
        public SizeF GetInchSize(int inchSizeIndex)
        {
            if (OrientationLandscape)
            {
                return new SizeF(Consts.InchSizes[inchSizeIndex].Height, Consts.InchSizes[inchSizeIndex].Width);
            }
            return Consts.InchSizes[inchSizeIndex];
        }
    }
}
