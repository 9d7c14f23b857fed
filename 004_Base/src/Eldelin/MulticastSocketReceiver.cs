using Base;
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Eldelin
{
    /// <summary>
    /// Delivers datagrams from every adapter's sockets through Data, and sends to the group on
    /// every adapter.
    /// </summary>
    public class MulticastSocketReceiver
        : MulticastSocketHelper
    {
        private int _bufsize;
        public MulticastSocketReceiver(IPEndPoint ep, int bufsize = 16*1024)
            : base(ep)
        {
            _bufsize = bufsize;
        }

        /// <summary>
        /// The arguments are the receiving socket, the sender, the buffer and the byte count. The
        /// next receive reuses the buffer once the handler returns, so copy whatever you keep.
        /// </summary>
        public event Action<Socket, IPEndPoint, byte[], int> Data;

        /// <summary>
        /// Called from Bind with _lock already held, which works because the lock is re-entrant.
        /// The send socket is read too, so datagrams sent to its ephemeral port arrive here.
        /// </summary>
        override protected void OnAdded(NetworkAdapter na)
        {
            lock (_lock) {
                na.IsActive = true;
                
                _ReadLoop(na, na.SendSocket, new byte[_bufsize]);
                _ReadLoop(na, na.RecvSocket, new byte[_bufsize]);
            }
        }

        /// <summary>
        /// Clearing IsActive makes each loop stop at its next callback.
        /// </summary>
        override protected void OnRemoved(NetworkAdapter na)
        {
            lock (_lock) {
                na.IsActive = false;
            }
        }

        /// <summary>
        /// Fire-and-forget: there is one send per adapter, send errors are dropped, and nothing is
        /// sent after Dispose. bs must not change until the sends complete.
        /// </summary>
        public void Send(byte[] bs)
        {
            lock (_lock) {
                if (_isdisposed) {
                    return;
                }

                foreach(var na in _networkadapters.Values) {
                    if (na.SendSocket != null) {
                        na.SendSocket.BeginSendTo(bs, 0, bs.Length, SocketFlags.None, _ep, ar => {
                            try {
                                na.SendSocket.EndSendTo(ar);
                            } catch {
                            }
                        }, null);
                    }
                }
            }
        }

        private void _ReadLoop(NetworkAdapter na, Socket sock, byte[] buf)
        {
            lock (_lock) {
                if (_isdisposed || !na.IsActive) {
                    return;
                }

                EndPoint from = new IPEndPoint(0, 0);
                // from only satisfies the signature; the real sender comes from EndReceiveFrom.
                sock.BeginReceiveFrom(buf, 0, buf.Length, SocketFlags.None, ref from, ar => {
                    try {
                        lock (_lock) {
                            if (_isdisposed || !na.IsActive) {
                                return;
                            }
                        }

                        try {
                            /* Note that EndReceiveFrom can fail with ObjectDisposedException outside
                             * the lock.  This is also true of C# sockets generally, but anyway it
                             * seems to work in practise provided we catch the exception.  Obviously
                             * this must be done before starting another asynchronous receive event in
                             * the same socket, which reduces the probability of this being dangerous.
                             * 
                             * The extra abstraction layer (this library) can't fix this issue really,
                             * but it can avoid the ObjectDisposedException if the data is destined
                             * for a disposed object (so _isdisposed returns true) ... aside from that
                             * being a somewhat edge case.
                             * 
                             * Note that EndReceiveFrom can also throw exceptions (seemed to work)
                             * but the async callback is supposed to catch _all_ exceptions...
                             */
                            int size = 0;
                            EndPoint fromep = new IPEndPoint(0, 0);
                            size = sock.EndReceiveFrom(ar, ref fromep);

                            var data = Data;
                            if (data != null) {
                                data(sock, (IPEndPoint)fromep, buf, size);
                            }
                        } catch (Exception ex) {
                            Log.WriteWarning("[multicastsocket] in readloop async cb: " + ex.Message);
                        } finally {
                            // The loop is re-armed in finally, so a failed receive or a throwing
                            // handler does not end it. It ends when the adapter goes inactive,
                            // when the helper is disposed, or when BeginReceiveFrom throws, which
                            // the outer catch logs.
                            _ReadLoop(na, sock, buf);
                        }
                    } catch (Exception ex) {
                        /* Exceptions can also escape the internals, but they should be caught
                         * anyway.  This just provides some certainty (when it escapes we are
                         * stuck without another loop!)
                         */
                        Log.WriteWarning("[multicastsocket] in readloop " + ex.Message);
                    }
                }, this);
            }
        }
    }
}
