/*
 * Scroll indicator visibility policy; Hover is zero, so it is the enum default.
 */
namespace QuameRio
{
    public enum ScrollIndicator
    {
        Hover = 0,
        Always = 1,
        Never = 2,
    }
}
