/*
 * Synchronization context that forwards Post and Send to an ISendPost object; Send runs the
 * callback inline when this instance is already the current context.
 */
using System.Threading;

namespace QuameRio
{
	internal sealed class ISendPostSynchronizationContext : SynchronizationContext
	{
		ISendPost _st;
		
		public ISendPostSynchronizationContext(ISendPost st)
		{
			_st = st;
		}

		public override SynchronizationContext CreateCopy()
		{
			return new ISendPostSynchronizationContext(_st);
		}

		public override void Post(SendOrPostCallback d, object state)
		{
			_st.Post(d, state);
		}

		public override void Send(SendOrPostCallback d, object state)
		{
			if(SynchronizationContext.Current==this)
			{
				d(state);
			}
			else
			{
				_st.Send(d, state);
			}
		}
	}
}
