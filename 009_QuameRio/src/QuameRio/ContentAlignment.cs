/*
 * Every alignment value is a distinct single bit: top, middle and bottom rows fill successive hex
 * digits (0x001–0x004, 0x010–0x040, 0x100–0x400), and the three Justify values take 0x800–0x2000.
 */
namespace QuameRio
{
    public enum ContentAlignment
    {
        TopJustify      = 0x1000,
        MiddleJustify   = 0x800,
        BottomJustify   = 0x2000,
        BottomCenter    = 0x200,
        BottomLeft      = 0x100,
        BottomRight     = 0x400,
        MiddleCenter    = 0x020,
        MiddleLeft      = 0x010,
        MiddleRight     = 0x040,
        TopCenter       = 0x002,
        TopRight        = 0x004,
        TopLeft         = 0x001,
    }
}
