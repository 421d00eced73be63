/*
 * Option enumerations for viewing images: how to fit them, how the mouse interacts, how to rotate
 * and which pages to rotate.
 */
namespace RalbeTec.ILLiad.Client.Scanning
{
    public enum FileType
    {
        Image,
        PDF
    }

    public enum Fit
    {
        BestFit,
        FitHeight,
        FitWidth
    }

    public enum MouseInteraction
    {
        Default,
        /// <summary>
        /// None is an alias of Default; both are zero, so they compare equal.
        /// </summary>
        None = Default,
        Select,
        Pan,
        Zoom
    }

    public enum PixelType
    {
        BlackWhite,
        Grayscale,
        RGB,
        Palette,
        CMY,
        CMYK,
        YUV,
        YUVK,
        CIEXYZ
    }

    public enum Rotation
    {
        Left,
        Right,
        Flip
    }

    public enum RotationTargets
    {
        Selected,
        All,
        Even,
        Odd,
        OddStartingAtThree
    }
}
