/*
 * Names GVR texture format codes; 0x07 and 0x0A to 0x0D have no member, and 0xFF is Unknown.
 */
namespace SOALEditor
{
    public enum GVRTextureType
    {
        Intensity4 = 0x00,
        Intensity8 = 0x01,
        IntensityA4 = 0x02,
        IntensityA8 = 0x03,
        Rgb565 = 0x04,
        Rgb5a3 = 0x05,
        Argb8888 = 0x06,
        Index4 = 0x08,
        Index8 = 0x09,
        Dxt1 = 0x0E,
        Unknown = 0xFF
    }
}
