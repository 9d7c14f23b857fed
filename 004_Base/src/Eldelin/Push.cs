/*
 * Keeps one long-lived TCP connection to a push server and raises Pushed for every JSON message it
 * receives. Start and Stop advance the counter _enabled, where odd means running, and a delayed
 * start goes ahead only if the counter has not changed in the meantime. Go asks a manager URL for
 * a server address by posting this device's info and its neighborhood, both cached as URL-encoded
 * JSON. A background thread then connects, sends the device id, and loops reading length-prefixed
 * messages and acknowledging each one. Every failure ends in ReGo, which retries after a random
 * delay that grows with each attempt, and all shared state is guarded by locking _r.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Text;
using Base;
using System.Linq;
using Eldelin.JSONExtensions;

namespace Eldelin {
    public class ZalsabexPush : IDisposable {
        public class Device {
            public string Type { get; set; }
            public string Id { get; set; }
            public JDictionary Information { get; set; }

            /// <summary>
            /// For example, Type "core" and Id "abc" give "core/abc", and UploadId turns that into
            /// "core_abc".
            /// </summary>
            public string FullId { get { return Type + "/" + Id; } }
        }

        string _pushconnurl;
        Device _myinfo;

        string _cache_myinfo;
        string _cache_neighbors;

        /// <summary>
        /// Even means stopped and odd means running, and every change bumps the value so that
        /// pending timers can tell a newer Start or Stop has happened.
        /// </summary>
        long _enabled = 0;
        /// <summary>
        /// Blocks a second Go from opening a parallel connection while an attempt is pending, and
        /// only ReGo clears it.
        /// </summary>
        bool _inprogress = false;
        Stream _stream;

        bool _nopush;

        public static ZalsabexPush Instance = null;
        /// <summary>
        /// The previous instance is stopped before it is replaced, but the new one is not started
        /// here.
        /// </summary>
        public static void InitInstance(string type, string id, JDictionary info) {
            if(Instance != null) Instance.Stop();
            Instance = new ZalsabexPush(type,id,info);
        }
        public ZalsabexPush(string type, string id, JDictionary info) : this(new Device { Type = type, Id = id, Information = info }) {}

        Random _r = new Random();
        List<Device> _neighborhoodinfo = new List<Device>();
        /// <summary>
        /// _retries scales the upper bound of the random retry delay, and _pushtimeout is the base
        /// of that bound in milliseconds.
        /// </summary>
        int _retries = 1, _pushtimeout = 100000;

        public ZalsabexPush(Device myinfo) {
            _pushconnurl = EldelinCommandLine.Get("pushconnecturl") ?? "https://push.example/push/1/connect";
            _nopush = EldelinCommandLine.Get("nopush") == "1";
            // pushtimeoutms must parse as an int, or Convert throws from the constructor.
            _pushtimeout = Convert.ToInt32(EldelinCommandLine.Get("pushtimeoutms") ?? "100000");

            _myinfo = myinfo;
            _cache_myinfo = Utils.UrlEncode(new JDictionary { { "id", _myinfo.FullId }, { "info", _myinfo.Information ?? new JDictionary() } }.ToOneLine());
            Bits.SetMyInfo("pushid", _myinfo.FullId);

            // Setting _retries to 0 makes the next ReGo draw _r.Next(0), which is 0, so the retry
            // is immediate, and the increment makes the retry after that draw from
            // _r.Next(_pushtimeout) again.
            NetworkReachability.Instance.ReachabilityChanged += status =>
            {
                if(_nopush) return;

                lock(_r) _retries = 0;
                ReGo();
            };
        }

        public string UploadId { get { return _myinfo.FullId.Replace("/", "_"); } }
        public string FullId { get { return _myinfo.FullId; } }

        /// <summary>
        /// A null value removes the key. While running, Stop then Start(10000) reconnects after ten
        /// seconds so the manager receives the new info.
        /// </summary>
        public void ChangeMyInfo(string key, object val) {
            lock(_r) {
                if(val == null) _myinfo.Information.Remove(key);
                else _myinfo.Information[key] = val;

                _cache_myinfo = Utils.UrlEncode(new JDictionary { { "id", _myinfo.FullId }, { "info", _myinfo.Information ?? new JDictionary() } }.ToOneLine());

                if(_enabled % 2 == 1) {
                    Stop(); Start(10000);
                }
            }
        }

        /// <summary>
        /// Removals apply first, then additions replace any entry with the same FullId, and
        /// removeitem applies last, so it wins over an addition with that id. For example, [a/1,
        /// b/2] with removeprefix "a/" and a new b/2 as additem gives [new b/2]. The LINQ chain is
        /// deferred and only runs at ToList.
        /// </summary>
        public void ChangeNeighborhood(IList<Device> additems = null, HashSet<string> removeitems = null, string removeprefix = null,
                                       Device additem = null, string removeitem = null) {
            lock(_r) {
                IEnumerable<Device> nhi = _neighborhoodinfo;
                if(removeprefix != null) nhi = nhi.Where(x => !x.FullId.StartsWith(removeprefix));
                if(removeitems != null) nhi = nhi.Where(x => !removeitems.Contains(x.FullId));
                if(additems != null) nhi = nhi.Where(x => !additems.Any(y => y.FullId == x.FullId)).Concat(additems);
                if(additem != null) nhi = nhi.Where(x => x.FullId != additem.FullId).Concat(new [] { additem });
                if(removeitem != null) nhi = nhi.Where(x => removeitem != x.FullId);

                _neighborhoodinfo = nhi.ToList();

                // A null cache leaves the neighborhood parameter out of the manager request.
                if(_neighborhoodinfo.Count == 0)
                    _cache_neighbors = null;
                else
                    _cache_neighbors = Utils.UrlEncode(new JList(_neighborhoodinfo.Select(n => new JDictionary { { "id", n.FullId }, { "info", n.Information ?? new JDictionary() } })).ToOneLine());

                if(_enabled % 2 == 1) {
                    Stop(); Start(10000);
                }
            }
        }

        /// <summary>
        /// Unlike ChangeNeighborhood, this does not reconnect, so the new list is only sent at the
        /// next GetEndPoint.
        /// </summary>
        public void SetNeighborhood(IEnumerable<Device> neighborhood) {
            lock(_r) {
                if(neighborhood == null) _neighborhoodinfo = new List<Device>();
                else _neighborhoodinfo = neighborhood.ToList();

                if(_neighborhoodinfo.Count == 0)
                    _cache_neighbors = null;
                else
                    _cache_neighbors = Utils.UrlEncode(new JList(_neighborhoodinfo.Select(n => new JDictionary { { "id", n.FullId }, { "info", n.Information ?? new JDictionary() } })).ToOneLine());
            }
        }

        CallingThreadEvent<Action<JDictionary>> PushedEvent = new CallingThreadEvent<Action<JDictionary>>();
        public event Action<JDictionary> Pushed { add { PushedEvent.Add(value); } remove { PushedEvent.Remove(value); } }

        /// <summary>
        /// Acts only while stopped, and the timer checks the captured counter. For example,
        /// Start(10000) at 0 followed by Stop within ten seconds moves the counter to 2, so the
        /// timer sees 2 ≠ 0 and does nothing; two Starts at 0 both capture 0, and only the first
        /// one to fire takes the counter to 1.
        /// </summary>
        public void Start(int delay_in_ms = 0) {
            if(_nopush) return;
            lock(_r) {
                if(_enabled % 2 == 0) {
                    var nt = _enabled;
                    CallingThread.Current.AddOneShotTimer(delay_in_ms, () =>
                    {
                        lock(_r) {
                            if(nt == _enabled) {
                                _enabled++;
                                Go();
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// While running, the counter goes from odd to even and the stream is closed, which ends
        /// the reader thread. While stopped, adding 2 keeps the counter even but still invalidates
        /// any pending Start timers.
        /// </summary>
        public void Stop() {
            if(_nopush) return;
            lock(_r) {
                if(_enabled % 2 == 1) {
                    _enabled++;
                    Dispose();
                } else {
                    _enabled += 2;
                }
            }
        }

        /// <summary>
        /// Only closes the current stream and leaves _enabled alone, so if the client is still
        /// running, the reader fails and ReGo reconnects; any exception here is ignored.
        /// </summary>
        public void Dispose() {
            lock(_r) {
                try {
                    _stream.Dispose();
                } catch {
                    // doesn't really matter
                }
            }
        }

        void ReGo() {
            lock(_r) {
                _inprogress = false;
                // For example, with _pushtimeout 100000 and _retries 3 the delay is random in [0,
                // 300000) ms, and _retries becomes 4.
                var delay = _r.Next(_pushtimeout * _retries++);
                Log.WriteTrace("[push] retrying connection in {0}ms",  delay);
                CallingThread.Current.AddOneShotTimer(delay, Go);
            }
        }

        void Go() {
            lock(_r) {
                // The check and the set happen under one lock so that only one attempt runs; the
                // rest runs outside the lock because GetEndPoint answers through a callback.
                if(_enabled % 2 == 0 || _inprogress) return;
                _inprogress = true;
            }

            GetEndPoint(ep =>
            {
                if(ep == null) { ReGo(); return; }

                // A background thread is used so that blocking connects and reads do not hold the
                // calling thread or keep the process alive.
                new Thread(() =>
                {
                    try {
                        Log.WriteTrace("[push] connecting to {0}:{1}", ep.Address, ep.Port);

                        using(var client = new TcpClient(ep.Address.ToString(), ep.Port)) {
                            // A successful connect resets the backoff to its base.
                            _retries = 1;
                            Log.WriteTrace("[push] connected");

                            var sid = Encoding.UTF8.GetBytes(_myinfo.FullId);
                            lock(_r) _stream = client.GetStream();
                            // The handshake is a fixed nine-byte header, then one byte with the
                            // UTF-8 length of the id, then the id bytes, so the id must be under
                            // 256 bytes.
                            _stream.Write(new byte[] { 82, 79, 79, 78, 80, 85, 83, 72, 49, (byte)sid.Length }, 0, 10);
                            _stream.Write(sid, 0, sid.Length);
                            var stream = _stream;
                            // Keepalive: writes one byte to this connection's stream every five
                            // minutes and exits when a write fails, for example after the stream
                            // is disposed.
                            new Thread(
                                () =>
                                {
                                    while(true) {
                                        Thread.Sleep(300000);
                                        try {
                                            stream.Write(new byte[] { 72 }, 0, 1);
                                        } catch { break; }
                                    }
                                }) { IsBackground = true }.Start();
                            // Each frame is a four-byte big-endian length followed by that many
                            // bytes of UTF-8 JSON; for example, bytes 00 00 01 2C mean 300.
                            while(true) {
                                int s, i = 0;
                                // End of stream on any length byte goes straight to ReGo without
                                // throwing.
                                s = _stream.ReadByte(); if(s == -1) { Log.WriteTrace("[push] short read from connector (1)"); ReGo(); return; }

                                i |= s << 24;
                                s = _stream.ReadByte(); if(s == -1) { Log.WriteTrace("[push] short read from connector (2)"); ReGo(); return; }

                                i |= s << 16;
                                s = _stream.ReadByte(); if(s == -1) { Log.WriteTrace("[push] short read from connector (3)"); ReGo(); return; }

                                i |= s << 8;
                                s = _stream.ReadByte(); if(s == -1) { Log.WriteTrace("[push] short read from connector (4)"); ReGo(); return; }

                                i |= s;
                                // A first byte of 0x80 or more makes the int negative, which
                                // throws and leads through the catch to ReGo.
                                if(i < 0) throw new Exception(string.Format("invalid message length: {0}", i));
                                // The buffer starts at no more than 64 KiB and doubles up to the
                                // claimed length as it fills, so a large length is not allocated
                                // all at once; for example, 200000 grows 65536 → 131072 → 200000.
                                var body = new byte[Math.Min(i, 65536)];
                                int p = 0;
                                do {
                                    if(p == body.Length && p < i) Array.Resize(ref body, (int)Math.Min((long)i, (long)body.Length * 2));
                                    s = _stream.Read(body, p, body.Length - p);
                                    if(s == 0) throw new Exception("connection closed");
                                    if(s < 0) throw new Exception(string.Format("connection error: {0}", s));
                                    p += s;
                                } while(p != i);
                                // A body that is not a JSON object fails the cast and restarts the
                                // connection. Otherwise every handler runs and then a one-byte
                                // acknowledgement is sent.
                                var cmd = (JDictionary)JSON.JsonDecode(Encoding.UTF8.GetString(body));
                                PushedEvent.Invoke(handler => handler(cmd));
                                _stream.Write(new byte[] { 65 }, 0, 1);
                            }
                        }
                    } catch(Exception ex) {
                        try {
                            _stream.Dispose();
                        } catch {
                            // doesn't really matter
                        } Log.WriteTrace("[push] restarting connection ({0})", ex.Message); ReGo();
                    }
                }) { IsBackground = true }.Start();
            });
        }

        /// <summary>
        /// The URL and request are read under the lock, then the form body "me=…" (plus
        /// "&amp;neighborhood=…" when a neighborhood is set) is posted. A JSON object with status
        /// "Success", an ip and a port yields an endpoint. Bad JSON, another status, an ip or port
        /// that does not parse, or a failed request all call cb(null).
        /// </summary>
        void GetEndPoint(Action<IPEndPoint> cb) {
            string url, req;
            lock(_r) {
                url = _pushconnurl;
                req = "me=" + _cache_myinfo + (_cache_neighbors == null ? "" : "&neighborhood=" + _cache_neighbors);
            }

            HttpClient.POST(url, ByteBuffer.Get(Encoding.UTF8.GetBytes(req)), result =>
            {
                if(result.IsSuccess) {
                    string jmsg = "";
                    try {
                        jmsg = Encoding.UTF8.GetString(result.Value.Data, 0, result.Value.Length);
                        var j = (JDictionary)JSON.JsonDecode(jmsg);
                        if(j.GetString("status") == "Success") {
                            cb(new IPEndPoint(IPAddress.Parse(j.GetString("ip")), Convert.ToInt32(j.GetString("port"))));
                            return;
                        }
                        throw new Exception("invalid status");
                    } catch {
                        Log.WriteTrace("[push] request to manager resulted in unsuccessful response: {0}", jmsg);
                        cb(null);
                    }
                } else {
                    Log.WriteTrace("[push] request to manager failed");
                    cb(null);
                }
            },
            10000, content_type: "application/x-www-form-urlencoded", useragent: UserAgentStrings.ZalsabexInternal);
        }

        /// <summary>
        /// Gathers the device description sent as push info, with the app name as "type".
        /// </summary>
        public static JDictionary CreateDefaultPushInfo() {
            var info = new JDictionary
            {
                { "type", Base.Utils.AppName },
            };

            // Image fields are added only when this system directory exists or the flag is set,
            // with keys lowercased and given a prefix.
            bool isZalsabexOS = Directory.Exists("/zalsabex/sys") || EldelinCommandLine.Get("roonbox") != null;

            if(isZalsabexOS) {
                foreach(var kv in Base.Utils.GetImageInfoFields())
                    info["roonos_" + kv.Key.ToLower()] = kv.Value;
            }

            info["platform"] = Base.Utils.Platform;
            info["is_64_bit"] = Environment.Is64BitProcess;
            info["os_version"] = Base.Utils.OSVersion;
            if(Base.Utils.IsDevEnvironment) info["is_dev"] = true;
            if(!string.IsNullOrWhiteSpace(Base.Utils.AppNameModifier)) info["app_modifier"] = Base.Utils.AppNameModifier;
            // Version is added only when its machine value is non-zero, CPU entries that serialize
            // to an empty dictionary are dropped, and loopback addresses are excluded.
            if(Debug.Version.MachineValue != 0) info["version"] = Debug.Version.ToJSON();
            info["cpus"] = new JList(CpuInfo.GetCpuInfos().Select(x => x.ToJSON()).Where(x => x.Count != 0));
            info["screens"] = new JList(ScreenInfo.GetScreenInfos().Select(x => x.ToJSON()));
            info["total_ram"] = MachineInfo.TotalRAMBytes;
            info["local_ips"] = new JList(IPAddresses.GetAll().Where(x => !IPAddress.IsLoopback(x)).Select(x => x.ToString()));

            info["machine_id"] = MachineId.GetMachineId().ToString();
            info["machine_name"] = Base.Utils.MachineName;

            return info;
        }
    }
} // namespace Eldelin
