/*
 * Contracts for dispatching a SendOrPostCallback with its state by Post or Send; ISendPostHigh
 * adds PostHigh and SendHigh counterparts.
 */
using System.Threading;

namespace Eldelin {
	public interface ISendPost {
		void Post(SendOrPostCallback d, object state);
		void Send(SendOrPostCallback d, object state);
	}

	public interface ISendPostHigh : ISendPost {
		void PostHigh(SendOrPostCallback d, object state);
		void SendHigh(SendOrPostCallback d, object state);
	}
}
