/*
 * Three measuring constraints: no constraint, an upper bound, or an exact size.
 */
namespace QuameRio
{
    public enum MeasureSpec
    {
        Unspecified,
        AtMost,
        Exactly,
    }
}
