using System;

namespace Zalsabex.Moo {
	/// <summary>
	/// Thrown for malformed or oversized data. The connection's reader turns it into a disconnect
	/// with this as the exception.
	/// </summary>
	public class MooProtocolViolationException : Exception {
		public MooProtocolViolationException(string message) : base(message) {
		}
	}
}
