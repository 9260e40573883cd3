/*
 * Lists the three color modes an image can take, numbered 0 to 2.
 */
using Leadtools.Codecs;
using Leadtools;
using Leadtools.ImageProcessing.Color;
using Leadtools.ImageProcessing;

namespace BriteTix.Common
{
    public enum ImageColorMode
    {
        Color = 0,
        BlackAndWhite  = 1,
        Sepia = 2
    }
    
    
}
