using System.Text;

namespace Zalsabex.Moo {
	public class MooMessage {
		public string Verb { get; set; }
		public string Name { get; set; }
		public string RequestId { get; set; }
		public string ContentType { get; set; }
		/// <summary>
		/// Content is never null. A null Data means no body and no Content-Length header.
		/// </summary>
		public MooMessageContent Content { get; } = new MooMessageContent();
	}

	public class MooMessageContent {
		internal byte[] Data;

		/// <summary>
		/// Null Data yields null, not an empty string.
		/// </summary>
		public string AsString() {
			return Data == null ? null : Encoding.UTF8.GetString(Data);
		}

		public void Set(string s) {
			Data = s == null ? null : Encoding.UTF8.GetBytes(s);
		}
	}
}
