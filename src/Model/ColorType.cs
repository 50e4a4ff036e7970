/*
 * Color model codes from 0 (no color support) to 5 (xy coordinates).
 */
namespace DRAVEVIO.DALI.Model
{
    public enum ColorType
    {
        NoColorSupported = 0,
        ColorTemperature = 1,
        RGB = 2,
        RGBW = 3,
        HSV = 4,
        XYCoordinates = 5
    }
}
