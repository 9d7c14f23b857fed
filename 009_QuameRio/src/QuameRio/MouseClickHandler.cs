/*
 * Shared signature for Window's primary mouse down, move, up and secondary click events.
 */
namespace QuameRio
{
    public delegate void MouseClickHandler (bool shifted, int x, int y);
}
