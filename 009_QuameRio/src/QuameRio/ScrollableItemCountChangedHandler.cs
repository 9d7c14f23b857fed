/*
 * Parameterless callback signature; it carries no count value with it.
 */
namespace QuameRio
{
    public delegate void ScrollableItemCountChangedHandler ();
}
