/*
 * Byte-sized three-state value where Default aliases Unset, so zero means unset.
 */
namespace QuameRio
{
    public enum Tri : byte
    {
        Unset,
        Default = Unset,
        Yes,
        No,
    }
}
