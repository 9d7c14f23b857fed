/*
 * Supplies an Engine and a texture reuse lookup keyed by a ulong id.
 */
namespace QuameRio
{
    public interface IImageSpecHelper
    {
        Engine Engine { get; }

        DeviceTexture MaybeReuseTexture (ulong id);
    }
}
