using System;

namespace Zalsabex.Moo {
	/// <summary>
	/// Either IsCleanShutdown is set (peer closed or Dispose), or Exception holds what ended the
	/// connection.
	/// </summary>
	public class MooDisconnectReason {
		public bool IsCleanShutdown { get; set; }
		public Exception Exception { get; set; }
	}
}
