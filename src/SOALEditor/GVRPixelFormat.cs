/*
 * Names three GVR pixel format codes, plus Unknown at 0xFF.
 */
namespace SOALEditor
{
    public enum GVRPixelFormat
    {
        IntensityA8 = 0x00,
        Rgb565 = 0x01,
        Rgb5a3 = 0x02,
        Unknown = 0xFF
    }
}
