/*
 * Callback receiving one DeviceOrientation value and returning nothing.
 */
namespace QuameRio
{
    public delegate void OrientationHandler(DeviceOrientation orientation);
}
