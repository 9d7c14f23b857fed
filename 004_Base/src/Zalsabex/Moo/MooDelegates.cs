/*
 * Callbacks for a disconnect reason, a received message, and a request with its context.
 */
namespace Zalsabex.Moo {
	public delegate void MooDisconnectedDelegate(MooDisconnectReason reason);
	public delegate void MooMessageDelegate(MooMessage message);
	public delegate void MooRequestDelegate(MooRequestContext cx, MooMessage message);
}
