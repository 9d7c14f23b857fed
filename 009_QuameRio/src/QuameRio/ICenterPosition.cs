/*
 * Write-only contract for handing an implementer an integer center position.
 */
namespace QuameRio
{
    public interface ICenterPosition
    {
        int CenterPosition { set; }
    }
}
