/*
 * Names four screen rotations in quarter-turn steps, read through Window.Orientation.
 */
namespace QuameRio
{
    public enum DeviceOrientation
    {
        Rotate_0,
        Rotate_90,
        Rotate_180,
        Rotate_270,
    }
}
