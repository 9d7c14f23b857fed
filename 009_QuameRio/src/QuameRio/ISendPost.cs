/*
 * Internal Post and Send pair taking a SendOrPostCallback plus state, shaped like
 * SynchronizationContext.
 */
using System.Threading;

namespace QuameRio
{
    internal interface ISendPost
    {
        void Post (SendOrPostCallback d, object state);
        void Send (SendOrPostCallback d, object state);
    }
}
