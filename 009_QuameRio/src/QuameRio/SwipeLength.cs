/*
 * Two swipe lengths; ShortSwipe and LongSwipe are aliases holding the same values.
 */
namespace QuameRio
{
    public enum SwipeLength
    {
        Short,
        Long,
        ShortSwipe = Short,
        LongSwipe = Long,
    }
}
