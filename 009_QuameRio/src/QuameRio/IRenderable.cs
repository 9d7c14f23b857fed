/*
 * Renderable contract exposing only a read-only integer named Z.
 */
namespace QuameRio
{
    public interface IRenderable
    {
        int Z { get; }
    }
}
