/*
 * Wheel phase passed, possibly null, to MouseWheelHandler; InProgress is the zero default.
 */
namespace QuameRio
{
    public enum WheelPhase
    {
        InProgress = 0,
        Final,
        Canceled,
    }
}
