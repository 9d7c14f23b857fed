using System.Linq;

namespace Fontagoo
{
    /// <summary>
    /// Supplies Fonts by name and size.
    /// </summary>
    public interface FontSource
    {
        /// <summary>
        /// Instantiate a font from the font source.
        /// </summary>
        /// <param name="name">The font's name, as defined by the platform.</param>
        /// <param name="size">The desired font size in points.</param>
        Font GetFont(string name, float size);
    }
}
