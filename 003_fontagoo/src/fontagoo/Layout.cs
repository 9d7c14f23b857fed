namespace Fontagoo
{
    /// <summary>
    /// Given sizes are the integer constraints passed in; Filled sizes are measured floats.
    /// </summary>
    public interface Layout
    {
        /// <summary>
        /// Given parent width constraint.
        /// </summary>
        int GivenWidth { get; }

        /// <summary>
        /// Given parent height constraint.
        /// </summary>
        int GivenHeight { get; }

        /// <summary>
        /// Total width consumed by layout.
        /// </summary>
        float FilledWidth { get; }

        /// <summary>
        /// Total height consumed by layout.
        /// </summary>
        float FilledHeight { get; }

        /// <summary>
        /// Y of origin of layout.
        /// </summary>
        float Y { get; }

        /// <summary>
        /// Lines comprising the laid out paragraph.
        /// </summary>
        Line[] Lines { get; }

        int LineCount { get; }

        bool IsClipped { get; }
    }
}
