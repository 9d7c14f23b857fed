/*
 * Names two pixel shader kinds, one for colored textures, one for fonts.
 */
namespace QuameRio {
    public enum DevicePixelShader {
        ColorTexture,
        Font,
    }

}
