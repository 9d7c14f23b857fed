/*
 * Shared opaque white, the default tint for inline image drawables.
 */
using Color = System.Drawing.Color;

namespace QuameRio
{
    internal static class ColorCache
    {
        public static readonly Color White = Color.FromArgb(255,255,255);
    }
}
