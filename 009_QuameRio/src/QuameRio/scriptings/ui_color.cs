using System;

namespace QuameRio
{
	public partial class UiScriptObject
	{
		/// <summary>
		/// Immutable color wrapper. Every method returns a new UIColor and leaves _c unchanged, and
		/// alpha carries through all HSV and HSL operations.
		/// </summary>
		public class UIColor
		{
			Color _c;

			public UIColor(LoadContext lctx, string color)
			{
				_c = lctx.ParseColor(color, true);
			}

			public UIColor(Color c)
			{
				_c = c;
			}

			/*
			#### hsv_set_value
			
			> `color.hsv_set_value(value)`

			Sets the value component (in HSV color space) to the given number.
			 */
			public UIColor constmethod_hsv_set_value(double value)
			{
				double h, s, v;
				ToHSV(_c, out h, out s, out v);
				return new UIColor(FromHSV(h, s, value, _c.A));
			}

			/*
			#### hsv_set_saturation
			
			> `color.hsv_set_saturation(value)`

			Sets the saturation component (in HSV color space) to the given number.
			 */
			public UIColor constmethod_hsv_set_saturation(double value)
			{
				double h, s, v;
				ToHSV(_c, out h, out s, out v);
				return new UIColor(FromHSV(h, value, v, _c.A));
			}

			/*
			#### hsv_set_hue
			
			> `color.hsv_set_hue(value)`

			Sets the hue component (in HSV color space) to the given number, in degrees.
			 */
			public UIColor constmethod_hsv_set_hue(double value)
			{
				double h, s, v;
				ToHSV(_c, out h, out s, out v);
				return new UIColor(FromHSV(value, s, v, _c.A));
			}

			/*
			#### hsv_shift_hue
			
			> `color.hsv_shift_hue(delta)`

			Shifts the hue component (in HSV color space) by the given number, in degrees.
			 */
			public UIColor constmethod_hsv_shift_hue(double hueshift)
			{
				// % keeps the sign of the dividend, so a negative shift can give a negative hue.
				// FromHSV adds 360 until the hue is non-negative.
				double h, s, v;
				ToHSV(_c, out h, out s, out v);
				return new UIColor(FromHSV((h + hueshift) % 360, s, v, _c.A));
			}

			/*
			#### hsv_multiply_value
			
			> `color.hsv_multiply_value(value)`

			Multiplies the value component (in HSV color space) by the given number.
			 */
			public UIColor constmethod_hsv_multiply_value(double value)
			{
				double h, s, v;
				ToHSV(_c, out h, out s, out v);
				return new UIColor(FromHSV(h, s, v * value, _c.A));
			}

			/*
			#### hsv_multiply_saturation
			
			> `color.hsv_multiply_saturation(value)`

			Multiplies the saturation component (in HSV color space) by the given number.
			 */
			public UIColor constmethod_hsv_multiply_saturation(double value)
			{
				double h, s, v;
				ToHSV(_c, out h, out s, out v);
				return new UIColor(FromHSV(h, s * value, v, _c.A));
			}

			/*
			#### hsl_set_lightness
			
			> `color.hsl_set_lightness(value)`

			Sets the lightness component (in HSL color space) to the given number.
			 */
			public UIColor constmethod_hsl_set_lightness(double value)
			{
				double h, s, l;
				ToHSL(_c, out h, out s, out l);
				return new UIColor(FromHSL(h, s, value, _c.A));
			}

			/*
			#### hsl_set_saturation
			
			> `color.hsl_set_saturation(value)`

			Sets the saturation component (in HSL color space) to the given number.
			 */
			public UIColor constmethod_hsl_set_saturation(double value)
			{
				double h, s, l;
				ToHSL(_c, out h, out s, out l);
				return new UIColor(FromHSL(h, value, l, _c.A));
			}

			/*
			#### hsl_set_hue
			
			> `color.hsl_set_hue(value)`

			Sets the hue component (in HSL color space) to the given number.
			 */
			public UIColor constmethod_hsl_set_hue(double value)
			{
				double h, s, l;
				ToHSL(_c, out h, out s, out l);
				return new UIColor(FromHSL(value, s, l, _c.A));
			}

			/*
			#### hsl_shift_hue
			
			> `color.hsl_shift_hue(delta)`

			Shifts the hue component (in HSL color space) by the given number.
			 */
			public UIColor constmethod_hsl_shift_hue(double hueshift)
			{
				double h, s, l;
				ToHSL(_c, out h, out s, out l);
				return new UIColor(FromHSL((h + hueshift) % 360, s, l, _c.A));
			}

			/*
			#### hsl_multiply_lightness
			
			> `color.hsl_multiply_lightness(value)`

			Multiplies the lightness component (in HSL color space) by the given number.
			 */
			public UIColor constmethod_hsl_multiply_lightness(double value)
			{
				double h, s, l;
				ToHSL(_c, out h, out s, out l);
				return new UIColor(FromHSL(h, s, l * value, _c.A));
			}

			/*
			#### hsl_multiply_saturation
			
			> `color.hsl_multiply_saturation(value)`

			Multiplies the saturation component (in HSL color space) by the given number.
			 */
			public UIColor constmethod_hsl_multiply_saturation(double value)
			{
				double h, s, l;
				ToHSL(_c, out h, out s, out l);
				return new UIColor(FromHSL(h, s * value, l, _c.A));
			}

			/*
			#### set_alpha
			
			> `color.set_alpha(value)`

			Sets alpha to the given number.
			 */
			public UIColor constmethod_set_alpha(int value)
			{
				return new UIColor(Color.FromArgb(value, _c.R, _c.G, _c.B));
			}

			/*
			#### multiply_alpha
			
			> `color.multiply_alpha(value)`

			Multiplies alpha by the given number.
			 */
			public UIColor constmethod_multiply_alpha(double value)
			{
				// The result is truncated and capped at 255. Example: alpha 200 times 1.5 gives
				// 255.
				return new UIColor(Color.FromArgb((int)Math.Min(255, _c.A * value), _c.R, _c.G, _c.B));
			}

			/*
			#### greyscale
			
			> `color.greyscale()`

			Converts the color to greyscale.
			 */
			public UIColor constmethod_greyscale()
			{
				// Luma weights 0.3, 0.59 and 0.11, truncated. Example: pure red 255 gives 76.
				int val = (int)(_c.R * 0.3 + _c.G * 0.59 + _c.B * 0.11);
				return new UIColor(Color.FromArgb(_c.A, val, val, val));
			}

			/*
			#### invert
			
			> `color.invert()`

			Inverts color. Alpha is not changed.
			 */
			public UIColor constmethod_invert()
			{
				return new UIColor(Color.FromArgb(_c.A,
						(255 - _c.R), (255 - _c.G), (255 - _c.B)));
			}

			/*
			#### string
			
			> `color.string()`

			Converts the color in the internal representation back to an string with format **#AARRGGBB**
			 */
			public string constmethod_string()
			{
				// Output is always #AARRGGBB, alpha first, in upper-case hex.
				return String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", _c.A, _c.R, _c.G, _c.B);
			}

			/// <summary>
			/// Gives hue in degrees, wrapped into 0..360, with saturation and value in [0, 1].
			/// Greys (equal channels) report hue 0 and saturation 0, which also avoids dividing by
			/// a zero delta.
			/// </summary>
			public static void ToHSV(Color color, out double hue, out double saturation, out double value)
			{
				double min = Math.Min(color.R, Math.Min(color.G, color.B));
				double max = Math.Max(color.R, Math.Max(color.G, color.B));
				double delta = max - min;

				value = max / 255;

				// Shade of gray
				if (delta == 0) {
					hue = 0;
					saturation = 0;
					return;
				}

				// Colored
				var dr = (((max - color.R) / 6d) + (delta / 2d)) / delta;
				var dg = (((max - color.G) / 6d) + (delta / 2d)) / delta;
				var db = (((max - color.B) / 6d) + (delta / 2d)) / delta;

				saturation = delta / max;

				if (color.R == max) {
					hue = db - dg;
				} else if (color.G == max) {
					hue = (1.0 / 3) + dr - db;
				} else {
					hue = (2.0 / 3) + dg - dr;
				}

				// One wrap is enough because each branch yields a value within one unit of [0, 1].
				if (hue < 0) {
					hue ++;
				} else if (hue > 1) {
					hue --;
				}

				hue *= 360;
			}

			/// <summary>
			/// Saturation and value are clamped to [0, 1]. Example: hue 120, s 1, v 1 gives sector
			/// 2 with f 0, so (0, 255, 0).
			/// </summary>
			public static Color FromHSV(double hue, double saturation, double value, int alpha = 255)
			{
				while (hue < 0) {
					hue += 360;
				}

				// % 6 maps 360 and above back to sector 0.
				var hueindex = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
				var f = (hue / 60) - Math.Floor(hue / 60);

				saturation = Math.Max(0, Math.Min(1, saturation));
				value = Math.Max(0, Math.Min(1, value)) * 255;
				int v = Convert.ToInt32(value);
				int p = Convert.ToInt32(value * (1 - saturation));
				int q = Convert.ToInt32(value * (1 - f * saturation));
				int t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

				if (hueindex == 0) {
					return Color.FromArgb(alpha, v, t, p);
				} else if (hueindex == 1) {
					return Color.FromArgb(alpha, q, v, p);
				} else if (hueindex == 2) {
					return Color.FromArgb(alpha, p, v, t);
				} else if (hueindex == 3) {
					return Color.FromArgb(alpha, p, q, v);
				} else if (hueindex == 4) {
					return Color.FromArgb(alpha, t, p, v);
				} else {
					return Color.FromArgb(alpha, v, p, q);
				}
			}

			/// <summary>
			/// v is the largest channel and m the smallest, both on a 0..1 scale. Channels are
			/// clamped to 0..255 before Convert.ToByte, which rounds.
			/// </summary>
			public static Color FromHSL(double hue, double saturation, double lightness, int alpha = 255)
			{
				while (hue < 0) {
					hue += 360;
				}

				double r = lightness;
				double g = lightness;
				double b = lightness;
				double v = ((lightness <= 0.5) ? (lightness * (1.0 + saturation)) : (lightness + saturation - (lightness * saturation)));

				// Reducing modulo 360 puts hue 360 in sextant 0 rather than in sextant 6, which
				// the switch does not handle.
				hue = (hue % 360) / 360d;

				// When v is at or below 0 (for example lightness 0), the channels stay at
				// lightness and clamp to black.
				if (v > 0) {
					var m = lightness + lightness - v;
					var sv = (v - m) / v;
					hue *= 6.0;
					var sextant = (int)hue;
					var fract = hue - sextant;
					var vsf = v * sv * fract;
					var mid1 = m + vsf;
					var mid2 = v - vsf;
					switch (sextant) {
						case 0:
							r = v;
							g = mid1;
							b = m;
							break;
						case 1:
							r = mid2;
							g = v;
							b = m;
							break;
						case 2:
							r = m;
							g = v;
							b = mid1;
							break;
						case 3:
							r = m;
							g = mid2;
							b = v;
							break;
						case 4:
							r = mid1;
							g = m;
							b = v;
							break;
						case 5:
							r = v;
							g = m;
							b = mid2;
							break;
					}
				}

				return Color.FromArgb(alpha, 
						Convert.ToByte(Math.Max(0, Math.Min(255, r * 255d))), 
						Convert.ToByte(Math.Max(0, Math.Min(255, g * 255d))), 
						Convert.ToByte(Math.Max(0, Math.Min(255, b * 255d))));
			}

			/// <summary>
			/// Lightness 0 (black) and zero chroma (grey) return early with hue and saturation 0.
			/// Otherwise hue lies in [0, 360]: pure red reports 360, which FromHSL maps back to 0.
			/// </summary>
			public static void ToHSL(Color rgb, out double hue, out double saturation, out double lightness)
			{
				var red = (double)rgb.R / 255d;
				var green = (double)rgb.G / 255d;
				var blue = (double)rgb.B / 255d;

				hue = 0;
				saturation = 0;
				lightness = 0;

				var max = Math.Max(red, green);
				max = Math.Max(max, blue);
				var min = Math.Min(red, green);
				min = Math.Min(min, blue);

				lightness = (min + max) / 2d;

				if (lightness <= 0) {
					return;
				}

				var chroma = max - min;
				saturation = chroma;
				if (saturation > 0) {
					// The denominator is 2L at or below the midpoint and 2 - 2L above it, which
					// keeps saturation within [0, 1].
					saturation = saturation / (lightness <= 0.5 ? (max + min) : (2.0 - max - min));
				} else {
					return;
				}

				var cr = (max - red) / chroma;
				var cg = (max - green) / chroma;
				var cb = (max - blue) / chroma;

				if (red == max) {
					hue = green == min ? 5.0 + cb : 1.0 - cg;
				} else if (green == max) {
					hue = blue == min ? 1.0 + cr : 3.0 - cb;
				} else {
					hue = red == min ? 3.0 + cg : 5.0 - cr;
				}
		
				hue /= 6;
				hue *= 360;
			}
		}

		/*
		#### color
		
		> `ui.color(color_spec)`

		Creates an **Color** script object from the given color string.
		 */
		public UIColor constmethod_color(string color)
		{
			return new UIColor(_loadcontext, color);
		}

		/*
		#### color_hsv
		
		> `ui.color_hsv(h, s, v)`

		Creates an **Color** script object from the given HSV specification.

		The alpha channel is initialized to maximum intensity.
		 */
		public UIColor constmethod_color_hsv(double h, double s, double v)
		{
			return new UIColor(UIColor.FromHSV(h, s, v));
		}

		/*
		#### color_hsl
		
		> `ui.color_hsl(h, s, l)`

		Creates an **Color** script object from the given HSL specification.

		The alpha channel is initialized to maximum intensity.
		 */
		public UIColor constmethod_color_hsl(double h, double s, double l)
		{
			return new UIColor(UIColor.FromHSL(h, s, l));
		}

		/*
		#### color_rgb
		
		> `ui.color_rgb(r, g, b)`

		Creates an **Color** script object from the given RGB specification.

		The alpha channel is initialized to maximum intensity.
		 */
		public UIColor constmethod_color_rgb(int r, int g, int b)
		{
			return new UIColor(Color.FromArgb(255, r, g, b));
		}
	}
}
