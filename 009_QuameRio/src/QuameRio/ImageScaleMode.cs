/*
 * Scale modes are sequential values 0 to 5, while Crop sits alone on the high bit 0x80000.
 */
namespace QuameRio
{
    public enum ImageScaleMode : uint
    {
        Custom = 0x00000000,
        Stretch = 0x00000001,
        MaintainAspectRatio = 0x00000002,
        MaintainAspectRatioFill = 0x00000003,
        Auto = 0x00000004,
        PerformerImage = 0x00000005,
        Crop = 0x00080000
    }
}
