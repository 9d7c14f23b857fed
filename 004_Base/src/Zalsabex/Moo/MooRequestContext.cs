/*
 * A request context that sends Continue or Complete messages and raises Disconnected.
 */
namespace Zalsabex.Moo {
	public interface MooRequestContext {
		void Continue(MooMessage msg);
		void Complete(MooMessage msg);

		event MooDisconnectedDelegate Disconnected;
	}
}
