/*
 * Plain holder of a texture region, its UV corners, its size and its drawing flags.
 */
namespace QuameRio
{
	public class Icon
	{
		public float U1, V1, U2, V2;
		public DeviceTexture Texture;
		public bool HasAlpha;
		public Color? Color;
		public Size Size;
		public bool Smooth, Premultiplied, Wrap;
	}
}
