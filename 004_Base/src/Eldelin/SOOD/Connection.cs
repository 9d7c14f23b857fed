/*
 * Finds peers and answers their discovery queries over UDP, using packets made of a "SOOD" header,
 * a type byte and length-prefixed name/value pairs. SendMessage stamps each query with a fresh
 * transaction id and stores its response callback in _responses. It then sends the query by
 * multicast from every IPv4 interface, by paced unicast to ARP, user and broadcast addresses, and
 * optionally by a sweep of small subnets. Every socket feeds a Reader receive loop into ev_read,
 * which parses packets, hands responses to the matching transaction and passes queries to
 * MessageReceived with a reply callback. InitSocket creates sockets lazily under _lock and
 * recreates them after reachability changes or reader failures, and Instance exposes one shared
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using Base;
using System.Text;

namespace Eldelin.SOOD
{
    /// <summary>
    /// SendMessage creates its own sockets, so Init is only needed to register the request prefix
    /// and read the trace flag before the first send.
    /// </summary>
    public class Connection : IDisposable
    {
        /// <summary>
        /// The third argument sends one Response packet, carrying the query's transaction id, from
        /// the socket the query arrived on to the sender's endpoint, which _replyaddr or _replyport
        /// may have overridden.
        /// </summary>
        public delegate void MessageReceivedDelegate(IPAddress ip, Dictionary<string, string> p, Action<Dictionary<string, string>> RespondCallback);
        public event MessageReceivedDelegate MessageReceived;
        /// <summary>
        /// Static readonly, so the soodmulticastaddr override is read when the type initializes,
        /// and every instance shares one group address.
        /// </summary>
        static readonly string SOOD_MULTICAST_IP_ADDRESS = EldelinCommandLine.Get("soodmulticastaddr") ?? "239.255.90.90";
        const int SOOD_PORT = 9003;

        /// <summary>
        /// Exceptions from InitSocket are swallowed here, so a failed first setup stays silent and
        /// is retried by the next SendMessage or reachability event.
        /// </summary>
        public void Init()
        {
            Bits.AddRequestPrefix("zalsabex.sood.");
            SoodTrace = EldelinCommandLine.Get("soodtrace")!=null;

            lock(_lock) {
                try { InitSocket(); }
                catch {}
            }
        }

        // if you are behind a router/4glte/firewall, this stuff
        // can help you inject a unicast ip to probe
        public void AddUserIP(IPAddress ip)
        {
            // Taken under _lock because SendMessage reads the list under the same lock. Duplicates
            // are kept here but collapse later, when the list is merged into a HashSet.
            lock (_lock) {
                Log.WriteTrace("[SOOD] Adding User IP "+ip);
                _userips.Add(ip);
            }
        }

        /// <summary>
        /// Only grows; nothing in this class removes entries.
        /// </summary>
        List<IPAddress> _userips = new List<IPAddress>();

        /// <summary>
        /// One exchange keyed by id. An entry for an outgoing query holds a non-null
        /// ResponseCallback, while an entry for an incoming query holds null and only marks the id
        /// as already handled.
        /// </summary>
        class Transaction
        {
            public DateTime Time;
            public Guid TransactionId;
            public Action<IPAddress, Dictionary<string, string>> ResponseCallback;
        }

        /// <summary>
        /// Shared by both directions and guarded by _lock. Outgoing entries are removed 5 s after
        /// their scan completes, and incoming ones 10 s after first receipt.
        /// </summary>
        Dictionary<Guid, Transaction> _responses = new Dictionary<Guid, Transaction>();

        void SendLocalhostRebroadcast(IPEndPoint ep, Dictionary<string, string> map)
        {
            try
            {
                if (SoodTrace)
                {
                    Log.WriteDebug("[SOOD] UDP SENDING LOCALHOST REBROADCAST ON BEHALF OF {0}", ep);
                }

                // Copies the map so the caller's dictionary, which is also the one given to
                // MessageReceived, does not gain the reply keys.
                map = new Dictionary<string, string>(map);
                map["_replyaddr"] = ep.Address.ToString();
                // ev_read has already folded any _replyport into ep, so an existing value is left
                // untouched.
                if (!map.ContainsKey("_replyport")) {
                    map["_replyport"] = ep.Port.ToString();
                }

                byte[] buf = Utils.Build((byte)_PacketType.Query, map);

                lock (_lock) {
                    foreach (var iface in _interfaces.Values) {
                        if (SoodTrace) {
                            Log.WriteDebug("[SOOD] [Rebroadcast] Multicast UDP BeginSendTo({0} -> {1})", _unicast.send_socket.LocalEndPoint, _multicast_out_ipep);
                        }
                        // Interfaces that are not loopback or have no send socket are skipped. If
                        // none qualify, nothing is sent and no error is raised.
                        if (iface.send_socket != null && IPAddress.IsLoopback(iface.ipaddress)) {
                            try {
                                iface.send_socket.BeginSendTo(buf, 0, buf.Length, SocketFlags.None, _multicast_out_ipep, delegate(IAsyncResult ar) {
                                    try {
                                        iface.send_socket.EndSendTo(ar);
                                    } catch (Exception e) {
                                        if (SoodTrace) {
                                            Log.WriteDebug("[SOOD] [Rebroadcast] Multicast EndSendTo(1)({0}) failed: {1}", _multicast_out_ipep.Address, e);
                                        }
                                    }
                                }, null);
                            } catch (Exception e) {
                                if (SoodTrace) {
                                    Log.WriteDebug("[SOOD] [Rebroadcast] Multicast BeginSendTo(1)({0}) failed: {1}", _multicast_out_ipep.Address, e);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.WriteDebug("[SOOD] failed to do localhost rebroadcast: {0}", e);
            }
        }

        /// <summary>
        /// done_scanning_callback runs once: right away and on the calling thread when SOOD is
        /// disabled or socket setup throws, otherwise 5 s after all three send phases report
        /// completion. Responses arrive through response_callback until that moment, because the
        /// transaction is removed just before done is called.
        /// </summary>
        public void SendMessage(Dictionary<string, string> map, Action<IPAddress, Dictionary<string, string>> response_callback = null, Action done_scanning_callback = null)
        {
            // Nothing is registered or sent, but the caller still gets its completion signal so it
            // does not wait forever.
            if (EldelinCommandLine.Get("disablesood")!=null) {
                if (done_scanning_callback != null) {
                    done_scanning_callback();
                }
                return;
            }

            if (SoodTrace)
            {
                Log.WriteDebug("[SOOD] Sending message: " + string.Join(", ", map.Select(x=>x.Key+"="+x.Value)));
            }

            try { InitSocket(); }
            catch(Exception e) {
                Log.WriteDebug("[SOOD] failed to init socket: {0}", e);
                if (done_scanning_callback != null) {
                    done_scanning_callback();
                }
                return;
            }

            // A no-op callback keeps the entry's ResponseCallback non-null. ev_read only delivers
            // responses to entries with a non-null callback, and entries with a null callback mark
            // incoming queries.
            if (response_callback == null) {
                response_callback = (IPAddress _, Dictionary<string, string> __) => {};
            }

            // always add the _tid & build a msg
            map = new Dictionary<string, string>(map);
            // The transaction is registered before any packet leaves, so a fast reply always finds
            // its entry.
            var transactionid = Guid.NewGuid();
            lock (_lock) {
                _responses[transactionid] = new Transaction {
                    Time = DateTime.Now,
                    TransactionId = transactionid,
                    ResponseCallback = response_callback,
                };
            }
            map["_tid"] = transactionid.ToString();

            Byte[] buf = Utils.Build((byte)_PacketType.Query, map);


            // Counts the three send phases: multicast, the trickle list and the subnet sweep. On
            // the third call it waits 5 s for late replies, drops the transaction so later
            // responses are ignored, and then reports done.
            int responses = 0;
            Action fininc = delegate {
                if (++responses==3) {
                    AddTimer(5000, () => {
                        lock(_lock) {
                            try {
                                _responses.Remove(transactionid);
                            } catch {}
                        }
                        if (done_scanning_callback != null) {
                            done_scanning_callback();
                        }
                    });
                }
            };

            // send as many ways as possible:
            // 1) multicast using all instances
            // 2) unicast to user-supplied ips
            // 3) send as many 30ms-spaced unicast as possible
            SendMulticast(buf, fininc);

            // The trickle list is the ARP-known hosts plus the user IPs plus each subnet's
            // broadcast address. The HashSet removes duplicates between these sources.
            var trickleips = new HashSet<IPAddress>(IPAddresses.GetArpIPs());
            var bigips = new HashSet<IPAddress>();
            lock (_lock) {
                if (SoodTrace) {
                    Log.WriteDebug("[SOOD] User IPs: " + string.Join(", ", _userips));
                }
                trickleips.AddAll(_userips);
            }

            foreach (var i in IPAddresses.GetSubNets()) {
                var ip = i.Item1.GetAddressBytes();
                var subnet = i.Item2.GetAddressBytes();
                var netip = new byte[ip.Length];
                var brdcip = new byte[ip.Length];
                for (int x=0;x<ip.Length;x++) {
                    netip[x] = (byte) (ip[x] & subnet[x]);
                    brdcip[x] = (byte)(netip[x] | (subnet[x] ^ 0xff));
                }

                if (SoodTrace) {
                    Log.WriteDebug("[SOOD] Found subnet: IP:{0}/{1} Net:{2} BCast:{3}", new IPAddress(ip), new IPAddress(subnet), new IPAddress(netip), new IPAddress(brdcip));
                }

                if (EldelinCommandLine.Get("disablesoodbroadcast") == null) {
                    trickleips.Add(new IPAddress(brdcip));
                }

                // Only masks whose first three octets are 255 (/24 or narrower) are swept, which
                // limits the sweep to at most 254 hosts per subnet. Addresses run from net+1 up to
                // broadcast-1; for the /24 above that is .1 through .254.
                if (subnet[0] == 0xff && subnet[1] == 0xff && subnet[2] == 0xff) {
                    ip[0] = netip[0];
                    ip[1] = netip[1];
                    ip[2] = netip[2];
                    ip[3] = (byte) (netip[3]+1);
                    while(ip[3] < brdcip[3]) {
                        bigips.Add(new IPAddress(ip));
                        ip[3]++;
                    }
                }
            }

            // Removes this host's own addresses so it does not probe itself.
            foreach (var ip in IPAddresses.GetAll()) {
                trickleips.Remove(ip);
                bigips.Remove(ip);
            }

            // Takes the trickle addresses out of the sweep, so no address is in both lists and
            // each gets at most one unicast from them.
            foreach (var ip in trickleips) {
                bigips.Remove(ip);
            }

            // When the trickle scan is disabled, fininc still counts that phase, so the counter
            // can reach three.
            if (EldelinCommandLine.Get("disablesoodscan")==null) {
                SendToIps(false, /* fast */ buf, trickleips, fininc);
            } else {
                fininc();
            }
            // The sweep runs only if the zalsabex.sood.scan_subnet setting allows it (default
            // true) and disablesoodsearch is absent. In a dev environment it also needs soodscan.
            // The early return keeps the skipped-phase fininc below from counting this phase
            // twice.
            if (Bits.Get("zalsabex.sood.scan_subnet").GetBool(true) && EldelinCommandLine.Get("disablesoodsearch")==null) {
                if (!Base.Utils.IsDevEnvironment ||
                    EldelinCommandLine.Get("soodscan")!=null) {
                    SendToIps(true, /* trickle */ buf, bigips, fininc);
                    return;
                }
            }
            fininc();
        }

        /// <summary>
        /// trickle=true spaces sends 30 ms apart (used for the subnet sweep); false spaces them 5
        /// ms apart (used for the trickle list).
        /// </summary>
        void SendToIps(bool trickle, byte[] buf, IEnumerable<IPAddress> ips, Action done_scanning_callback)
        {
            _IterateIP(trickle ? 30 : 5, ips.GetEnumerator(), buf, done_scanning_callback);
        }

        /// <summary>
        /// Each timer tick sends to one address and schedules the next tick, so sends are spread
        /// out instead of bursting. When the enumerator runs out, or any step throws, done is
        /// called once and the chain stops. Example: 254 hosts at 30 ms take 255 ticks, about 7.65
        /// s.
        /// </summary>
        void _IterateIP(int timebetweenms, IEnumerator<IPAddress> iter, byte[] buf, Action done_scanning_callback)
        {
            AddTimer(timebetweenms, delegate {
                try {
                if (iter.MoveNext())
                {
                    var ip = iter.Current;
                    
                    // An IPv4 target is converted to its IPv6-mapped form when the unicast send
                    // socket is IPv6.
                    if (_unicast.send_socket.AddressFamily == AddressFamily.InterNetworkV6 && ip.AddressFamily == AddressFamily.InterNetwork) {
                        ip = Base.Utils.MapToIPv6(ip);
                    }

                    _SendUnicast(_unicast.send_socket, buf, new IPEndPoint(ip, SOOD_PORT));
                    _IterateIP(timebetweenms, iter, buf, done_scanning_callback);
                }
                else
                {
                    if (done_scanning_callback != null) {
                        done_scanning_callback();
                    }
                }
                } catch (Exception e) {
                    if (SoodTrace) {
                        Log.WriteDebug("[SOOD] Multicast _IterateIP({0}) failed: {1}", _multicast_out_ipep.Address, e);
                    }
                    if (done_scanning_callback != null) {
                        done_scanning_callback();
                    }
                }
            });
        }

        /// <summary>
        /// Fire-and-forget: both the synchronous and the asynchronous send errors are swallowed and
        /// only logged with trace, so callers never see a failure.
        /// </summary>
        static void _SendUnicast(Socket sock, byte[] buf, IPEndPoint endpoint)
        {
            try
            {
                if (SoodTrace) {
                    Log.WriteDebug("[SOOD] UDP BeginSendTo({0} -> {1})", sock.LocalEndPoint, endpoint);
                }
                sock.BeginSendTo(buf, 0, buf.Length, SocketFlags.None, endpoint, delegate(IAsyncResult ar)
                {
                    try
                    {
                        sock.EndSendTo(ar);
                    }
                    catch (Exception e)
                    {
                        if (SoodTrace) {
                            Log.WriteDebug("[SOOD] UDP EndSendTo({0}) failed: {1}", endpoint, e);
                        }
                    }
                }, null);
            }
            catch (Exception e)
            {
                if (SoodTrace) {
                    Log.WriteDebug("[SOOD] UDP BeginSendTo({0}) failed: {1}", endpoint, e);
                }
            }
        }

        /// <summary>
        /// Sends the packet once from each interface socket, each bound to its own source address
        /// through MulticastInterface, and once more from the unicast socket, where the OS chooses
        /// the route. _lock is held so sockets are not torn down mid-loop. The done callback runs
        /// after the sends start, not after they finish.
        /// </summary>
        void SendMulticast(Byte[] buf, Action done_scanning_callback)
        {
            if (EldelinCommandLine.Get("disablesoodmulticast") != null)
            {
                if (done_scanning_callback != null) {
                    done_scanning_callback();
                }
                return;
            }

            lock(_lock) {
                try {
                    // InitSocket takes _lock again; Monitor locks are reentrant, so this does not
                    // deadlock.
                    InitSocket();
                    if (SoodTrace) {
                        Log.WriteDebug("[SOOD] Multicast UDP BeginSendTo({0} -> {1})", _unicast.send_socket.LocalEndPoint, _multicast_out_ipep);
                    }

                    foreach(var iface in _interfaces.Values) {
                        if (iface.send_socket != null) {
                            try {
                                iface.send_socket.BeginSendTo(buf, 0, buf.Length, SocketFlags.None, _multicast_out_ipep, delegate(IAsyncResult ar) {
                                    try {
                                        iface.send_socket.EndSendTo(ar);
                                    } catch (Exception e) {
                                        if (SoodTrace) {
                                            Log.WriteDebug("[SOOD] Multicast EndSendTo(1)({0}) failed: {1}", _multicast_out_ipep.Address, e);
                                        }
                                    }
                                }, null);
                            } catch (Exception e) {
                                if (SoodTrace) {
                                    Log.WriteDebug("[SOOD] Multicast BeginSendTo(1)({0}) failed: {1}", _multicast_out_ipep.Address, e);
                                }
                            }
                        }
                    }

                    try {
                        _unicast.send_socket.BeginSendTo(buf, 0, buf.Length, SocketFlags.None, _multicast_out_ipep, delegate(IAsyncResult ar) {
                            try {
                                _unicast.send_socket.EndSendTo(ar);
                            } catch (Exception e) {
                                if (SoodTrace) {
                                    Log.WriteDebug("[SOOD] Multicast EndSendTo(2)({0}) failed: {1}", _multicast_out_ipep.Address, e);
                                }
                            }
                        }, null);
                    } catch (Exception e) {
                        if (SoodTrace) {
                            Log.WriteDebug("[SOOD] Multicast BeginSendTo(2)({0}) failed: {1}", _multicast_out_ipep.Address, e);
                        }
                    }
                } catch (Exception e) {
                    if (SoodTrace) {
                        Log.WriteDebug("[SOOD] Multicast SendMulticast({0}) failed: {1}", _multicast_out_ipep.Address, e);
                    }
                }
            }

            if (done_scanning_callback != null) {
                done_scanning_callback();
            }
        }

        /// <summary>
        /// Socket pair for one local IPv4 address; _unicast is one more instance bound to
        /// IPAddress.Any. A null socket means it is not yet created or was shut down, and
        /// InitSocket fills in any nulls.
        /// </summary>
        class Interface
        {
            public IPAddress ipaddress;
            public Socket recv_socket;
            public Reader recv_reader;
            public Socket send_socket;
            public Reader send_reader;
        }

        /// <summary>
        /// Keyed by local address; FixInterfaces keeps it in line with the machine's current
        /// addresses.
        /// </summary>
        Dictionary<IPAddress, Interface> _interfaces = new Dictionary<IPAddress, Interface>();
        IPEndPoint _multicast_out_ipep = new IPEndPoint(IPAddress.Parse(SOOD_MULTICAST_IP_ADDRESS), SOOD_PORT);
        object _lock = new object();
        /// <summary>
        /// FixInterfaces runs first so vanished interfaces are closed and dropped. Shutdown then
        /// closes every remaining socket, even for unchanged addresses, so InitSocket rebuilds them
        /// all against the new network state.
        /// </summary>
        void ev_reachability_changed(NetworkReachability r)
        {
            if (SoodTrace) {
                Log.WriteDebug("[SOOD] Address changed, fixing up connections");
            }
            lock(_lock) {
                FixInterfaces();
                Shutdown();
            }
            try { InitSocket(); } catch {}
        }

        Interface _unicast;
        /// <summary>
        /// Set on the first InitSocket; later calls only fill in missing sockets.
        /// </summary>
        bool _inited_once;
        void InitSocket()
        {
            if (EldelinCommandLine.Get("disablesood")!=null) {
                return;
            }
            lock(_lock) {
                if (!_inited_once) {
                    _inited_once = true;
                    _unicast = new Interface {
                        ipaddress = IPAddress.Any,
                    };
                    // can take a while for the ev handler
                    ThreadUtil.QueueUserWorkItem(delegate {
                        NetworkReachability.Instance.ReachabilityChanged += ev_reachability_changed;
                        lock(_lock) {
                            FixInterfaces();
                            try { InitSocket(); } catch {}
                        }
                    }); // queue user work item
                }

                // ipv4 multicast interfaces
                foreach(var iface in _interfaces.Values) {
                    // Every receive socket binds port 9003 on any address with ReuseAddress, so
                    // the per-interface sockets and the unicast receiver can share the port. Each
                    // one joins the group on its own interface. On failure both sockets of the
                    // interface are closed, and a later InitSocket retries.
                    if (iface.recv_socket == null && iface.ipaddress.AddressFamily == AddressFamily.InterNetwork) {
                        try {
                            // multicast receive
                            iface.recv_socket = new Socket (
                                AddressFamily.InterNetwork,
                                SocketType.Dgram,
                                ProtocolType.Udp);

                            IPEndPoint ipep = new IPEndPoint(IPAddress.Any, SOOD_PORT);
                            iface.recv_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                            iface.recv_socket.Bind(ipep);
                            iface.recv_socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership,
                                                              new MulticastOption(IPAddress.Parse(SOOD_MULTICAST_IP_ADDRESS), iface.ipaddress));
                            iface.recv_reader = new Reader(iface.recv_socket, delegate(Socket sock, IPEndPoint endpoint, Byte[] bytes, int bsz) {
                                ev_read(sock, endpoint, bytes, bsz, iface, false);
                            });
                        } catch {
                            _ShutdownInterface(iface);
                        }
                    }
                    if (iface.send_socket == null && iface.ipaddress.AddressFamily == AddressFamily.InterNetwork) {
                        try {
                            // multicast send: the wifi won't route out if you
                            // don't set the source ip manually
                            iface.send_socket = new Socket (
                                AddressFamily.InterNetwork,
                                SocketType.Dgram,
                                ProtocolType.Udp);

                            iface.send_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                            // A TTL of 2 lets multicast queries cross at most one router.
                            iface.send_socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 2);
                            // Bound to an OS-chosen port. Replies to queries sent from this socket
                            // come back to that port and are read by send_reader, which never
                            // rebroadcasts.
                            IPEndPoint ipep = new IPEndPoint(IPAddress.Any, 0);
                            iface.send_socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, iface.ipaddress.GetAddressBytes());
                            iface.send_socket.Bind(ipep);
                            iface.send_reader = new Reader(iface.send_socket, delegate(Socket sock, IPEndPoint endpoint, Byte[] bytes, int bsz) {
                                ev_read(sock, endpoint, bytes, bsz, iface, false);
                            });
                        } catch {
                            _ShutdownInterface(iface);
                        }
                    }
                }

                // If port 9003 is taken, the receiver falls back to an OS-chosen port so that
                // socket setup still succeeds.
                if (_unicast.recv_socket == null) {
                    try {
                        _unicast.recv_socket = new Socket(
                            AddressFamily.InterNetwork,
                            SocketType.Dgram,
                            ProtocolType.Udp);

                        _unicast.recv_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                        
                        IPEndPoint ipep = _unicast.recv_socket.AddressFamily == AddressFamily.InterNetworkV6 ?
                            new IPEndPoint(IPAddress.IPv6Any, SOOD_PORT) : new IPEndPoint(IPAddress.Any, SOOD_PORT);
                        try {
                            _unicast.recv_socket.Bind(ipep);
                        } catch(Exception e) {
                            Debug.WriteWarning("[sooid] failed to bind to {0}: {1}", ipep, e.Message);
                            ipep = _unicast.recv_socket.AddressFamily == AddressFamily.InterNetworkV6 ?
                                new IPEndPoint(IPAddress.IPv6Any, 0) : new IPEndPoint(IPAddress.Any, 0);
                            _unicast.recv_socket.Bind(ipep);
                        }
                        _unicast.recv_reader = new Reader(_unicast.recv_socket, delegate(Socket sock, IPEndPoint endpoint, Byte[] bytes, int bsz) {
                            // Only this path passes true, so only queries arriving on the unicast
                            // receive socket are rebroadcast to loopback listeners.
                            ev_read(sock, endpoint, bytes, bsz, _unicast, true);
                        });
                    } catch {
                        _ShutdownInterface(_unicast);
                    }
                }
                if (_unicast.send_socket == null) {
                    try {
                        _unicast.send_socket = new Socket(
                            AddressFamily.InterNetwork,
                            SocketType.Dgram,
                            ProtocolType.Udp);
                            
                        _unicast.send_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                        // A TTL failure is tolerated on the unicast socket only; on the
                        // per-interface sockets any option failure closes the interface.
                        try {
                            _unicast.send_socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 2);
                        } catch(Exception e) {
                            // mono problems?
                            Debug.WriteWarning("setsockopt failed (ttl) failed: {0}", e.Message);
                        }
                        IPEndPoint ipep = _unicast.send_socket.AddressFamily == AddressFamily.InterNetworkV6 ?
                            new IPEndPoint(IPAddress.IPv6Any, 0) : new IPEndPoint(IPAddress.Any, 0);
                        _unicast.send_socket.Bind(ipep);
                        _unicast.send_reader = new Reader(_unicast.send_socket, delegate(Socket sock, IPEndPoint endpoint, Byte[] bytes, int bsz) {
                            ev_read(sock, endpoint, bytes, bsz, _unicast, false);
                        });
                    } catch {
                        _ShutdownInterface(_unicast);
                    }
                }
            }
        }

        // _lock is held
        void FixInterfaces()
        {
            var all = new List<IPAddress>(IPAddresses.GetAll());

            // add new ifaces
            foreach (var ip in all) {
                if (!_interfaces.ContainsKey(ip)) {
                    _interfaces[ip] = new Interface { ipaddress = ip };
                }
            }

            // remove ifaces that are gone. it's OK to call _ShutdownInterface twice
            foreach (var ip in new List<IPAddress>(_interfaces.Keys)) {
                if (!all.Contains(ip)) {
                    try { _ShutdownInterface(_interfaces[ip]); } catch {}
                    _interfaces.Remove(ip);
                }
            }
        }

        /// <summary>
        /// Holds a strong reference to each pending Timer so that it is not garbage collected
        /// before it fires. Access is serialized by locking the set itself.
        /// </summary>
        static HashSet<System.Threading.Timer> timers = new HashSet<System.Threading.Timer>();

        /// <summary>
        /// The timer fires once (period -1) and removes itself from the set. The callback is posted
        /// to the SynchronizationContext captured when the timer was scheduled, if there is one;
        /// otherwise it runs on a thread-pool timer thread.
        /// </summary>
        internal static Timer AddTimer(int ms, Action cb)
        {
            var mycx = SynchronizationContext.Current;

            Timer t = null;
            t = new Timer(delegate {
                lock (timers) {
                    timers.Remove(t);
                }
                if (mycx == null) {
                    cb();
                } else {
                    mycx.Post(delegate { cb(); }, null);
                }
            }, null, ms, -1);

            lock (timers) {
                timers.Add(t);
            }

            return t;
        }

        /// <summary>
        /// Runs a continuous receive loop on one socket: each datagram is handed to the callback,
        /// and then the next receive starts. On an exception or an empty read, the callback gets a
        /// null endpoint and a count of 0 once, and the loop ends; ev_read treats this as a signal
        /// to rebuild.
        /// </summary>
        class Reader
        {
            public delegate void Read2CB(Socket s, IPEndPoint endpoint, Byte[] bytes, int cnt);

            Socket _sock;
            Read2CB _cb2;
            /// <summary>
            /// The same 32768-byte array is reused. ev_read parses it synchronously before _start
            /// re-arms the receive, so a parse is never overwritten while it runs.
            /// </summary>
            Byte[] _buffer = new Byte[32768];
            internal Reader(Socket sock, Read2CB cb)
            {
                _sock = sock;
                _cb2 = cb;
                _start();
            }

            void _start()
            {
                try {
                    EndPoint remoteep = (_sock.AddressFamily == AddressFamily.InterNetworkV6) ?
                        new IPEndPoint(IPAddress.IPv6Any, 0) : new IPEndPoint(IPAddress.Any, 0);

                    _sock.BeginReceiveFrom(_buffer, 0, _buffer.Length, SocketFlags.None, ref remoteep, _cb, this);
                } catch (Exception e) {
                    if (SoodTrace) {
                        Log.WriteDebug("[SOOD] UDP Exception in BeginReceiveFrom: {0}", e.ToString());
                    }
                    // _cb2 is cleared after the failure signal so it is reported only once.
                    if (_cb2 != null) {
                        _cb2(_sock, null, null, 0);
                        _cb2 = null;
                    }
                }
            }

            void _cb(IAsyncResult ar)
            {
                try {
                    int bytes_read = 0;

                    EndPoint remoteep = (_sock.AddressFamily == AddressFamily.InterNetworkV6) ?
                        new IPEndPoint(IPAddress.IPv6Any, 0) : new IPEndPoint(IPAddress.Any, 0);

                    bytes_read = _sock.EndReceiveFrom(ar, ref remoteep);

                    var cpy = _buffer;
                    // A non-empty read with a live callback continues the loop. Every other
                    // outcome, including Dispose having cleared _cb2, falls through and ends it.
                    if (bytes_read != 0 && _cb2 != null) {
                        _cb2(_sock, (IPEndPoint) remoteep, cpy, bytes_read);
                        _start();
                        return;
                    }
                } catch (Exception e) {
                    if (SoodTrace) {
                        Log.WriteDebug("[SOOD] UDP Exception in EndReceiveFrom: {0}", e.ToString());
                    }
                }
                if (_cb2 != null) {
                    _cb2(_sock, null, null, 0);
                    _cb2 = null;
                }
            }

            /// <summary>
            /// After Dispose, the next completion (usually the exception from closing the socket)
            /// neither forwards data nor reports failure. This keeps a deliberate shutdown from
            /// triggering a rebuild.
            /// </summary>
            public void Dispose() {
                _cb2 = null;
            }
        }

        void ev_read(Socket sock, IPEndPoint endpoint, Byte[] bytes, int bsz, Interface iface, bool do_localhost_rebroadcast)
        {
            if (SoodTrace)
            {
                Log.WriteDebug("[SOOD] UDP GOT: ({0} -> {1}), {2} bytes", endpoint, sock.LocalEndPoint, bsz);
            }

            // A count of 0 is the Reader's failure signal. The interface's sockets are closed, and
            // InitSocket recreates whichever sockets are now null.
            if (bsz == 0) {
                lock (_lock) {
                    _ShutdownInterface(iface);
                    try { InitSocket(); } catch {}
                }
                return;
            }

            try
            {

            // sooood header

            if (
                bytes[0] != 0x53 /*S*/ ||
                bytes[1] != 0x4f /*O*/ ||
                bytes[2] != 0x4f /*O*/ ||
                bytes[3] != 0x44 /*D*/ ||
                bytes[4] != 0x02 /*ver2*/)
            {
                return;
            }
            
            // packet type

            _PacketType typ;
            // Only the two known type codes are accepted; any other packet is dropped silently.
            switch (bytes[5])
            {
            case 0x51:
                typ = _PacketType.Query;
                break;
            case 0x52:
                typ = _PacketType.Response;
                break;
            default:
                return;
            }

            // nvp parser

            var p = new Dictionary<string, string>();
            // Each pair is a 1-byte name length (0 rejects the packet), the UTF-8 name, a 2-byte
            // big-endian value length (0xffff means null, 0 means empty) and the UTF-8 value.
            // Example: name "a" with value "bc" is 01 61 00 02 62 63. A truncated field discards
            // the whole packet, and a repeated name keeps its last value.
            int ix = 6;
            while (ix < bsz)
            {
                int length;
                string name, value;
                
                length = bytes[ix++];
                if (length == 0) return;
                if (ix + length > bsz) return;
                name = Encoding.UTF8.GetString(bytes, ix, length);
                ix += length;

                length = bytes[ix++] << 8; length |= bytes[ix++];
                if (length == 0xffff)
                {
                    value = null;
                }
                else if (length != 0)
                {
                    if (ix + length > bsz) return;
                    value = Encoding.UTF8.GetString(bytes, ix, length);
                    ix += length;
                }
                else
                {
                    value = "";
                }

                p[name] = value;
            }

            // packet is parsed; now interpret the packet
            try
            {

            var tid = Guid.Empty;
            // A missing or malformed _tid leaves Guid.Empty. _tid is stripped so handlers never
            // see it.
            try { tid = new Guid(p["_tid"]); } catch {}
            p.Remove("_tid");

            try
            {
                // A valid _replyport replaces the source port, and a valid _replyaddr below
                // replaces the address. Both keys stay in p, and missing or invalid values leave
                // the endpoint unchanged.
                int replyport = Convert.ToInt32(p["_replyport"]);
                endpoint = new IPEndPoint(endpoint.Address, replyport);
            }
            catch
            {
            }
            try
            {
                if (p.ContainsKey("_replyaddr")) {
                    endpoint = new IPEndPoint(IPAddress.Parse(p["_replyaddr"]), endpoint.Port);
                    if (SoodTrace) {
                        Log.WriteDebug("[SOOD] UDP GOT LOCALHOST REBROADCAST");
                    }
                }
            }
            catch
            {
            }

            if (typ == _PacketType.Response)
            {
                if (SoodTrace) {
                    Log.WriteDebug("[SOOD] UDP GOT RESPONSE PKT");
                }
                // Delivers the response only if a matching outgoing transaction still exists.
                // Unknown, expired or incoming-only ids are ignored. The callback runs outside
                // _lock so it can call back into this class.
                AddTimer(10, delegate {
                    bool has;
                    Transaction t;
                    lock (_lock) {
                        has = _responses.TryGetValue(tid, out t) && t.ResponseCallback != null;
                    }
                    if (has) {
                        t.ResponseCallback(endpoint.Address, p);
                    }
                });
            }
            else
            {
                if (SoodTrace) {
                    Log.WriteDebug("[SOOD] UDP GOT QUERY PKT");
                }
                // Queries are deduplicated by tid, so a copy arriving on several interfaces and by
                // unicast is handled once, and the id is remembered for 10 s. A query carrying a
                // tid this process sent itself is also ignored, because its outgoing entry already
                // exists. All queries without a tid share Guid.Empty, so only the first of them in
                // a 10 s window is handled.
                AddTimer(10, delegate {
                    lock (_lock) {
                        Transaction temp;
                        if (_responses.TryGetValue(tid, out temp)) {
                            return;
                        }

                        // prevent us from accepting the same call over and over list
                        _responses[tid] = new Transaction {
                            TransactionId = tid,
                            Time = DateTime.Now,
                        };
                    }

                    AddTimer(10000, delegate {
                        lock(_lock) {
                            _responses.Remove(tid);
                        }
                    });

                    if (MessageReceived != null) {
                        // The reply callback captures the receiving socket and the endpoint worked
                        // out above, so the reply leaves from the socket the query arrived on.
                        MessageReceived(endpoint.Address, p, delegate(Dictionary<string, string> map) {
                            _Respond(sock, endpoint, tid, map);
                        });
                    }
                });

                // Rebroadcasting happens immediately, not in the timer. It is skipped for packets
                // that already carry _replyaddr, so a rebroadcast query is never rebroadcast
                // again.
                if (do_localhost_rebroadcast && !p.ContainsKey("_replyaddr")) {
                    SendLocalhostRebroadcast(endpoint, p);
                }
            }

            } // inner try
            catch (Exception inner)
            {
                Log.WriteError(string.Format("[SOOD] error app-handling pkt: {0}", inner.ToString()));
            }

            } // outter try
            catch (Exception outer)
            {
                Log.WriteError(string.Format("[SOOD] error handling pkt: {0}", outer.ToString()));
            }
        }

        /// <summary>
        /// Copies the map, stamps it with the query's tid so the asker can match the reply, and
        /// sends one Response packet, fire-and-forget.
        /// </summary>
        void _Respond(Socket sock, IPEndPoint endpoint, Guid tid, Dictionary<string,string> map)
        {
            if (SoodTrace)
            {
                Log.WriteDebug("[SOOD] Sending response: " + string.Join(", ", map.Select(x=>x.Key+"="+x.Value)));
            }

            map = new Dictionary<string, string>(map);
            map["_tid"] = tid.ToString();

            byte[] buf = Utils.Build((byte)_PacketType.Response, map);
            _SendUnicast(sock, buf, endpoint);
        }

        /// <summary>
        /// Safe to call more than once. Readers are disposed before their sockets close, so the
        /// resulting receive errors do not come back to ev_read as failure signals. Every slot is
        /// set to null so that InitSocket recreates it.
        /// </summary>
        void _ShutdownInterface(Interface iface)
        {
            if (iface.recv_reader != null) {
                try { iface.recv_reader.Dispose(); } catch {}
                iface.recv_reader = null;
            }
            if (iface.send_reader != null) {
                try { iface.send_reader.Dispose(); } catch {}
                iface.send_reader = null;
            }
            if (iface.send_socket != null) {
                try { iface.send_socket.Shutdown(System.Net.Sockets.SocketShutdown.Both); } catch {}
                try { iface.send_socket.Close(); } catch {}
                iface.send_socket = null;
            }
            if (iface.recv_socket != null) {
                try { iface.recv_socket.Shutdown(System.Net.Sockets.SocketShutdown.Both); } catch {}
                try { iface.recv_socket.Close(); } catch {}
                iface.recv_socket = null;
            }
        }

        #region Singleton stuff

        private static Connection _instance;
        static bool SoodTrace = false;
        static object _singletonlock = new object();

        public static Connection Instance
        {
            get
            {
                // Double-checked: the unlocked read serves the common case, and the second check
                // under the lock keeps two threads from both creating an instance.
                if (_instance != null) return _instance;

                lock (_singletonlock)
                {
                    if (_instance != null) return _instance;
                    _instance = new Connection();
                    return _instance;
                }
            }
        }

        #endregion

        #region IDisposable stuff

        private bool _disposed;

        /// <summary>
        /// Clears the singleton so the next Instance access builds a new Connection. Sockets are
        /// closed only on an explicit Dispose, not from the finalizer. Locks are always taken in
        /// the order _lock, then _singletonlock.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock(_lock) {
                if (!_disposed)
                {
                    lock (_singletonlock)
                    {
                        if (_instance == this)
                            _instance = null;
                    }
                    if (disposing)
                        Shutdown();

                    _disposed = true;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~Connection()
        {
            Dispose(false);
        }

        #endregion

        /// <summary>
        /// Callers hold _lock. Interfaces stay in _interfaces with null sockets, ready for
        /// InitSocket to refill.
        /// </summary>
        void Shutdown()
        {
            foreach (var iface in _interfaces.Values) {
                _ShutdownInterface(iface);
            }
            _ShutdownInterface(_unicast);
        }
    }
}
