// Stand-in for Imagoo.Bitmap, the Imagoo image library's decoded image (RGB or RGBA rows in a MemoryBuffer).
// Decoding hands on to StbImageSharp (PNG, JPEG, BMP, TGA, GIF, PSD, HDR); images are decoded at full size.
using System;
using System.IO;
using System.Runtime.InteropServices;
using StbImageSharp;

namespace Imagoo {

public unsafe class Bitmap : IDisposable {
	Bitmap (MemoryBuffer buffer, int width, int height, int channels) {
		Buffer = buffer;
		Width = OriginalWidth = width;
		Height = OriginalHeight = height;
		Channels = channels;
		Stride = width * channels;
	}

	public MemoryBuffer Buffer { get; private set; }
	public int Width { get; private set; }
	public int Height { get; private set; }
	public int OriginalWidth { get; private set; }
	public int OriginalHeight { get; private set; }
	public int Channels { get; private set; }
	public int Stride { get; private set; }

	// width and height are the size the caller will Scale to; decoding is always at the image's own size.
	public static Bitmap FromStream (Stream stream, int width, int height) {
		var bytes = new MemoryStream ();
		stream.CopyTo (bytes);
		var info = ImageInfo.FromStream (new MemoryStream (bytes.GetBuffer (), 0, (int)bytes.Length));
		if (info == null) throw new Exception ("unknown image format");
		var alpha = info.Value.ColorComponents == ColorComponents.GreyAlpha || info.Value.ColorComponents == ColorComponents.RedGreenBlueAlpha;
		var img = ImageResult.FromStream (new MemoryStream (bytes.GetBuffer (), 0, (int)bytes.Length), alpha ? ColorComponents.RedGreenBlueAlpha : ColorComponents.RedGreenBlue);
		var channels = alpha ? 4 : 3;
		var buf = new MemoryBuffer (img.Data.Length);
		Marshal.Copy (img.Data, 0, (IntPtr)buf.Data, img.Data.Length);
		return new Bitmap (buf, img.Width, img.Height, channels);
	}

	public void ConvertRGBToRGBA () {
		if (Channels != 3) return;
		var buf = new MemoryBuffer (Width * Height * 4);
		byte* src = Buffer.Data, dst = buf.Data;
		for (var i = 0; i < Width * Height; ++i, src += 3, dst += 4) {
			dst[0] = src[0];
			dst[1] = src[1];
			dst[2] = src[2];
			dst[3] = 255;
		}
		Buffer.Release ();
		Buffer = buf;
		Channels = 4;
		Stride = Width * 4;
	}

	// Resamples to exactly width x height (see Utils.Scale).
	public void Scale (int width, int height) {
		var buf = Utils.Scale (Buffer.Data, Stride, Width, Height, width, height, Channels);
		Buffer.Release ();
		Buffer = buf;
		Width = width;
		Height = height;
		Stride = width * Channels;
	}

	public void Dispose () {
		if (Buffer == null) return;
		Buffer.Release ();
		Buffer = null;
	}
}

}
