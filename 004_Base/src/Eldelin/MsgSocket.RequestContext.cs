/*
 * Sends responses tagged with one request's id through the owning socket and raises Disconnected
 * when the socket calls OnDisconnected. Both respond methods run under the socket's lock L. Once a
 * final response has gone out, any further response on this context throws.
 */
using System;

namespace Eldelin {
	public abstract partial class MsgSocket<REQ, RES, REQCTX> {
		// one of these is generated for each request
		public class _RequestContext {
			private readonly MsgSocket<REQ, RES, REQCTX> _msock;
			private readonly int _rid;
			/// <summary>
			/// Set once a final response is sent; it is read and written only under _msock.L, so
			/// two threads cannot both send a final response.
			/// </summary>
			private bool _did_final = false;

			public MsgSocket<REQ, RES, REQCTX> MsgSocket {
				get {
					return _msock;
				}
			}

			public event Action Disconnected;

			internal _RequestContext(MsgSocket<REQ, RES, REQCTX> msock, int rid) {
				_msock = msock;
				_rid = rid;
			}

			internal void OnDisconnected() {
				if (Disconnected != null) Disconnected();
			}
			
			protected void _Respond(byte[] buf) {
				lock (_msock.L) {
					if (_did_final) {
						throw new InvalidOperationException("already sent final response on this cx");
					}

					_did_final = true;
					_msock.Respond(_rid, buf, true);
				}
			}

			/// <summary>
			/// Leaves _did_final unchanged, so partial responses may be sent any number of times
			/// until _Respond is called.
			/// </summary>
			protected void _RespondNonFinal(byte[] buf) {
				lock (_msock.L) {
					if (_did_final) {
						throw new InvalidOperationException("already sent final response on this cx");
					}

					_msock.Respond(_rid, buf, false);
				}
			}
		}
	}
}
