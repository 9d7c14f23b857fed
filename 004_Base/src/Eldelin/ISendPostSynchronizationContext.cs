/*
 * Adapts an ISendPost, or an ISendPostHigh with its extra priority methods, to the
 * SynchronizationContext API, forwarding each call to the wrapped object.
 */
using System.Threading;

namespace Eldelin {
    public sealed class ISendPostHighSynchronizationContext : SynchronizationContext, ISendPostHigh {
        private ISendPostHigh _st;
        public ISendPostHighSynchronizationContext(ISendPostHigh st) {
            _st = st;
        }
        public override SynchronizationContext CreateCopy() {
            return new ISendPostHighSynchronizationContext(_st);
        }
        public override void Post(SendOrPostCallback d, object state) {
            _st.Post(d, state);
        }
        public override void Send(SendOrPostCallback d, object state) {
            // When this very instance is the current context, the callback runs inline, so a
            // thread sending to its own context does not wait on its own queue. The comparison is
            // by reference, so a copy made by CreateCopy does not match.
            if (SynchronizationContext.Current == this) {
                d(state);
                return;
            }
            _st.Send(d, state);
        }
        public void PostHigh(SendOrPostCallback d, object state) {
            _st.PostHigh(d, state);
        }
        public void SendHigh(SendOrPostCallback d, object state) {
            if (SynchronizationContext.Current == this) {
                d(state);
                return;
            }
            _st.SendHigh(d, state);
        }
    }

    public sealed class ISendPostSynchronizationContext : SynchronizationContext {
        private ISendPost _st;
        public ISendPostSynchronizationContext(ISendPost st) {
            _st = st;
        }
        public override SynchronizationContext CreateCopy() {
            return new ISendPostSynchronizationContext(_st);
        }
        public override void Post(SendOrPostCallback d, object state) {
            _st.Post(d, state);
        }
        public override void Send(SendOrPostCallback d, object state) {
            // Same inline shortcut as in the high-priority adapter.
            if (SynchronizationContext.Current == this) {
                d(state);
                return;
            }
            _st.Send(d, state);
        }
    }
}
