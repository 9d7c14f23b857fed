/*
 * Maintains a pair of UDP sockets for one multicast endpoint on each local IP address. The receive
 * socket is bound to the endpoint's port and joined to the group through that address, and the
 * send socket has that address as its outgoing interface. Bind reconciles the per-address table
 * with IPAddresses.GetAll, closing and dropping addresses that disappeared and creating any
 * sockets still missing. It is rerun under the lock whenever NetworkReachability reports a change.
 * Subclasses react through OnAdded and OnRemoved, and Sockets hands out a snapshot of the current
 * sockets.
 */
using Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Eldelin
{
    public class MulticastSocketHelper
        : IDisposable
    {
        /// <summary>
        /// Set by Dispose; afterwards Bind and Sockets throw, and the reachability handler does
        /// nothing.
        /// </summary>
        protected internal bool _isdisposed;
        protected IPEndPoint _ep;
        protected readonly object _lock = new object();

        // Per-address socket, host vs iface byte order is confusing

        protected class NetworkAdapter
        {
            public IPAddress Address { get; set; }
            public Socket RecvSocket { get; set; }
            public Socket SendSocket { get; set; }
            /// <summary>
            /// Not set by this class; subclasses can use it to track whether an adapter is live.
            /// </summary>
            public bool IsActive { get; set; }
            /// <summary>
            /// Bind creates every adapter with Index null. When Index is set, the send interface is
            /// chosen by index instead of by address.
            /// </summary>
            public int? Index { get; set; }
        }

        /// <summary>
        /// Keyed by local address; an entry keeps its sockets across Binds until its address
        /// disappears.
        /// </summary>
        readonly protected Dictionary<IPAddress, NetworkAdapter> _networkadapters = new Dictionary<IPAddress, NetworkAdapter>();

        public MulticastSocketHelper(IPEndPoint ep)
        {
            _ep = ep;

            NetworkReachability.Instance.ReachabilityChanged += ev_reachability_changed;
        }

        private void ev_reachability_changed(NetworkReachability r)
        {
            try {
                lock (_lock) {
                    if (_isdisposed) {
                        return;
                    }
                    Bind();
                }
            } catch (Exception ex) {
                // Errors from a rebind triggered by a network change are logged, so they don't
                // propagate into the reachability notification.
                Log.WriteException("MulticastSocketReceiver::Bind", ex);
            }
        }

        public void Bind()
        {
            lock (_lock) {
                if (_isdisposed) {
                    throw new ObjectDisposedException("MulticastSocketHelper");
                }
                var keepit = new List<IPAddress>(IPAddresses.GetAll());

                foreach (var k in keepit) {
                    if (!_networkadapters.ContainsKey(k)) {
                        _networkadapters[k] = new NetworkAdapter
                        {
                            Address = k,
                            Index = null
                        };
                    }
                }

                // Cull now-defunct sockets first
                foreach (var e in _networkadapters.Keys.ToList()) {
                    // Each Close is wrapped because a socket whose creation failed is still null,
                    // and calling Close on it would throw. OnRemoved runs before the entry leaves
                    // the table.
                    if (!keepit.Contains(e)) {
                        var na = _networkadapters[e];
                        try {
                            na.RecvSocket.Close();
                        } catch {
                        }
                        try {
                            na.RecvSocket = null;
                        } catch {
                        }
                        try {
                            na.SendSocket.Close();
                        } catch {
                        }
                        try {
                            na.SendSocket = null;
                        } catch {
                        }
                        OnRemoved(na);
                        _networkadapters.Remove(e);
                    }
                }

                // Then bind the given address/index combo
                foreach (var na in _networkadapters.Values) {
                    if (na.RecvSocket == null) {
                        try {
                            na.RecvSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                            IPEndPoint ipep = new IPEndPoint(IPAddress.Any, _ep.Port);
                            // ReuseAddress lets every adapter's receive socket bind the same port
                            // on the any address; without it, the second Bind would fail with the
                            // address in use.
                            na.RecvSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                            na.RecvSocket.Bind(ipep);
                            // Joining through na.Address chooses which interface delivers the
                            // group's traffic to this socket.
                            na.RecvSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(_ep.Address, na.Address));
                        } catch (Exception ex) {
                            Debug.WriteWarning("[multicastreceiver] couldn't bind to iface {0}: {1}", na.Address, ex);
                            // i would delete this guy right here, but no mutations to 
                            // the enumerable during the foreach are allowed...argh!
                        }
                    }
                    if (na.SendSocket == null) {
                        try {
                            na.SendSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                            IPEndPoint ipep = new IPEndPoint(IPAddress.Any, 0);
                            // A TTL of 2 lets datagrams cross at most one router.
                            na.SendSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 2);
                            na.SendSocket.Bind(ipep);
                            if (na.Index != null) {
                                // The index is passed in network byte order; the else branch names
                                // the interface by its address bytes instead.
                                int iface = IPAddress.HostToNetworkOrder(na.Index.Value);
                                na.SendSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, iface);
                            } else {
                                na.SendSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, na.Address.GetAddressBytes());
                            }
                        } catch (Exception ex) {
                            Debug.WriteWarning("[multicastreceiver] couldn't bind to iface {0}: {1}", na.Address, ex.Message);
                            // i would delete this guy right here, but no mutations to 
                            // the enumerable during the foreach are allowed...argh!
                        }
                    }

                    // OnAdded runs for every adapter on every Bind, not only for new ones, and
                    // also after socket creation failed. Overrides must therefore cope with
                    // repeated calls and null sockets.
                    OnAdded(na);
                }
            }
        }

        public IEnumerable<Socket> Sockets {
            get {
                List<Socket> sockets = new List<Socket>();
                lock (_lock) {
                    if (_isdisposed) {
                        throw new ObjectDisposedException("MulticastOption");
                    }
                    foreach (var na in _networkadapters.Values) {
                        // Entries can be null for sockets whose creation failed. The list is built
                        // under the lock, so callers can enumerate it without holding the lock.
                        sockets.Add(na.RecvSocket);
                        sockets.Add(na.SendSocket);
                    }
                }
                return sockets;
            }
        }

        virtual protected void OnAdded(NetworkAdapter na)
        {
        }

        virtual protected void OnRemoved(NetworkAdapter na)
        {
        }

        public void Dispose()
        {
            lock (_lock) {
                if (_isdisposed) {
                    return;
                }

                _isdisposed = true;

                NetworkReachability.Instance.ReachabilityChanged -= ev_reachability_changed;

                // The sockets are closed, but the table is kept and OnRemoved isn't called.
                foreach (var na in _networkadapters.Values) {
                    if (na.RecvSocket != null) {
                        try {
                            na.RecvSocket.Close();
                        } catch {
                        }
                    }
                    if (na.SendSocket != null) {
                        try {
                            na.SendSocket.Close();
                        } catch {
                        }
                    }
                }
            }
        }
    }
}
