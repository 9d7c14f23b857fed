/*
 * Synchronization context that runs each callback inline on the calling thread, so Post blocks
 * until the callback returns, exactly like Send.
 */
using System.Diagnostics.Contracts;
using System.Threading;

namespace Base
{
	/// <summary>
	/// Synchronization context that executes everything synchronously
	/// </summary>
	public sealed class DummySynchronizationContext : SynchronizationContext
	{
		public DummySynchronizationContext()
		{
		}

		/// <summary>
		/// There is no state to copy, so a new instance serves.
		/// </summary>
		public override SynchronizationContext CreateCopy()
		{
			return new DummySynchronizationContext();
		}

		public override void Post(SendOrPostCallback d, object state)
		{
			Contract.Requires(d != null);
			d(state);
		}

		public override void Send(SendOrPostCallback d, object state)
		{
			Contract.Requires(d != null);
			d(state);
		}
	}
}
