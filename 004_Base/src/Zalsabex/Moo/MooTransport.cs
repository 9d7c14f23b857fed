/*
 * Disposable transport: async message send and receive, last-active time, settable maximum message
 * size.
 */
using System;
using System.Threading.Tasks;

namespace Zalsabex.Moo {
	public interface MooTransport : IDisposable {
		Task SendMessageAsync(MooMessage msg);
		Task<MooMessage> ReceiveMessageAsync();

		DateTime LastActive { get; }

		int MaxMessageSize { get; set; }
	}
}
