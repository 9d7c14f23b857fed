// Stand-in for Imagoo.Utils, the Imagoo image library's pixel helpers: resampling of RGB/RGBA rows.
using System;

namespace Imagoo {

public static unsafe class Utils {
	// Resamples w x h pixels (rows of stride bytes) to exactly neww x newh, each new pixel the average of the old pixels it covers.
	public static MemoryBuffer Scale (byte* data, int stride, int w, int h, int neww, int newh, int channels) {
		var buf = new MemoryBuffer (neww * newh * channels);
		for (var y = 0; y < newh; ++y) {
			int sy0 = y * h / newh, sy1 = Math.Max (sy0 + 1, (y + 1) * h / newh);
			for (var x = 0; x < neww; ++x) {
				int sx0 = x * w / neww, sx1 = Math.Max (sx0 + 1, (x + 1) * w / neww);
				for (var c = 0; c < channels; ++c) {
					int sum = 0;
					for (var sy = sy0; sy < sy1; ++sy)
						for (var sx = sx0; sx < sx1; ++sx) sum += data[sy * stride + sx * channels + c];
					buf.Data[(y * neww + x) * channels + c] = (byte)(sum / ((sy1 - sy0) * (sx1 - sx0)));
				}
			}
		}
		return buf;
	}
}

}
