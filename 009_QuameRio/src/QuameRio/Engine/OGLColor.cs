/*
 * Packs a Color into 32 bits with alpha in the top byte: ToOGL puts red in the low byte and blue
 * in bits 16 to 23, ToOGLShader the reverse; SetA and GetA write and read that top byte.
 */
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using Fontagoo;
using Base;

namespace QuameRio
{
	public static class OGLColor
	{
		public static uint SetA(uint c, byte a)
		{
			return (c & 0x00ffffffU) | ((uint) a << 24);
		}

		public static byte GetA(uint c)
		{
			return (byte) (c >> 24);
		}

		public static uint ToOGL(this Color c)
		{
			return (uint)c.A<<24 | (uint)c.B<<16 | (uint)c.G<<8 | (uint)c.R;
		}

		public static uint ToOGLShader(this Color c)
		{
			return (uint)c.A<<24 | (uint)c.R<<16 | (uint)c.G<<8 | (uint)c.B;
		}
	}
}
