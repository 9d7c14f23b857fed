/*
 * Callback signature given a long tick count and returning a bool.
 */
namespace QuameRio
{
    public delegate bool UpdateHandler (long nowticks);
}
