/*
 * Signature of Window.MouseWheel: pointer position, vertical and horizontal amounts, reversed and
 * ispixels flags, and a WheelPhase that can be null.
 */
using Base;

namespace QuameRio
{
    public delegate void MouseWheelHandler (int x, int y, 
                                            double verticallines, double horizontallines,
                                            bool reversed,
                                            bool ispixels,
                                            WheelPhase? phase);
}
