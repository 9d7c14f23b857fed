/*
 * Plain named record placing an image at a pixel rectangle of a device texture, with its scale and
 * drawing flags.
 */
using System.Runtime.CompilerServices;


namespace QuameRio
{
	public class ImageDefinition
	{
		public string Name;
		public DeviceTexture Texture;
		public int X, Y, Width, Height;
		public double Scale;
		public bool HasAlpha;
		public bool Smooth;
		public bool Premultiplied;
	}
}
