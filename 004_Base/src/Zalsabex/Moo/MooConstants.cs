/*
 * Default sizes for Moo: 2^24 for maximum message size, 2^15 for the read buffer.
 */
namespace Zalsabex.Moo {
	public static class MooConstants {
		public const int DefaultMaxMessageSize = 16777216;
		public const int DefaultReadBufferSize = 32768;
	}
}
