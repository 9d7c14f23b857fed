/*
 * Listens for log datagrams on a multicast group and raises each one as a LogMessage.
 * LogMessageReceiver binds a MulticastSocketHelper to the group address from the
 * "logbroadcastaddr" command-line option, or a default, on port 9002. On Start, and again after
 * each reachability change, it starts one asynchronous receive loop per socket not yet being read.
 * Each datagram is decoded as UTF-8 XML, and a "cmd" element of type "log" becomes a LogMessage
 * passed to LogMessageReceived along with the sender's IP address. One lock guards the state, the
 * set of sockets being read, and parsing.
 */
using Base;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace Eldelin
{
    /// <summary>
    /// Immutable record of one received log entry; Version and SystemVersion hold the values
    /// produced by _ParseVersion.
    /// </summary>
    public sealed class LogMessage
    {
        public readonly string Serial;
        public readonly string Assembly;
        public readonly int Version;
        public readonly int SystemVersion;
        public readonly string Source;
        public readonly uint SequenceNumber;
        public readonly string Text;
        public readonly LogLevel Level;

        public LogMessage(LogLevel level, string serial, string asm, int vers, int sysvers, string source, uint seqnum, string text)
        {
            Level = level;
            Serial = serial;
            Assembly = asm;
            this.Version = vers;
            this.Source = source;
            this.SystemVersion = sysvers;
            this.SequenceNumber = seqnum;
            this.Text = text;
        }
    }

    public sealed class LogMessageReceiver
        : IDisposable
    {
        object _lock = new object();
        public event LogMessageReceivedDelegate LogMessageReceived;

        private _State _state;
        private MulticastSocketHelper _sock;
        /// <summary>
        /// Sockets that already have a receive loop. It is replaced by the current socket set after
        /// each rebind, so each socket gets only one loop.
        /// </summary>
        private System.Collections.Generic.HashSet<Socket> _reading = new System.Collections.Generic.HashSet<Socket>();

        public LogMessageReceiver()
        {
            // Fixed /now/, but might become some sort of parameter in the future, 
            // if we ever get another logger... (no subnetting!)
            _sock = new MulticastSocketHelper(new IPEndPoint(IPAddress.Parse(EldelinCommandLine.Get("logbroadcastaddr") ?? "239.255.255.248"), 9002));
            // The sockets are created here, before Start, so they already exist when Start reads
            // _sock.Sockets.
            _sock.Bind();
            // subscribed after _sock's own handler, so its rebind has run when ours does
            NetworkReachability.Instance.ReachabilityChanged += ev_reachability_changed;
        }

        public void Start()
        {
            lock (_lock) {
                if (_state != _State.Init) {
                    throw new InvalidOperationException();
                }
                _state = _State.Running;
                _reading.Clear();
            }

            // Called outside the lock with null, which the handler never reads.
            ev_reachability_changed(null);
        }

        // reads each socket not read yet: all of them at Start, the new ones after a rebind
        private void ev_reachability_changed(NetworkReachability r)
        {
            lock (_lock) {
                if (_state != _State.Running) {
                    return;
                }
                var sockets = new System.Collections.Generic.HashSet<Socket>(_sock.Sockets);
                foreach(var sock in sockets) {
                    if (!_reading.Contains(sock)) {
                        _ReadLoop(sock, new byte[32768]);
                    }
                }
                _reading = sockets;
            }
        }

        private void _ReadLoop(Socket sock, byte[] readbuf)
        {
            lock(_lock) {
                if (_state != _State.Running) {
                    return;
                }
                EndPoint remoteep = new IPEndPoint(IPAddress.Any, 0);
                try {
                    // The callback re-arms by calling _ReadLoop again, so the loop keeps running
                    // until it sees a non-Running state or its socket throws. The same buffer is
                    // reused because the next receive is posted only after parsing has finished.
                    sock.BeginReceiveFrom(readbuf, 0, readbuf.Length, SocketFlags.None, ref remoteep, delegate(IAsyncResult ar) {
                        try {
                            int sz = sock.EndReceiveFrom(ar, ref remoteep);
                            lock (_lock) {
                                if (_state == _State.Running) {
                                    // Parsing and the LogMessageReceived handlers run while _lock
                                    // is held. A handler that calls Stop or Dispose re-enters the
                                    // same lock on this thread, which Monitor allows.
                                    _ParseLog(readbuf, sz, ((IPEndPoint)remoteep).Address);
                                }
                            }
                            _ReadLoop(sock, readbuf);
                        } catch(System.IO.IOException) {
                            // happens at exit
                        } catch (SocketException) {
                            // happens at exit
                        } catch (ObjectDisposedException) {
                            // happens at exit
                        } catch(Exception ex) {
                            Log.WriteError("Error(1): {0}", ex);
                        }
                    }, null);
                } catch(Exception ex) {
                    Log.WriteError("Error(2): {0}", ex);
                }
            }
        }

        public void Stop()
        {
            lock(_lock) {
                if (_state != _State.Running) {
                    throw new InvalidOperationException();
                }
                // Only the state changes here; pending receives stay posted, and each loop ends
                // when its next datagram arrives and sees the state is not Running.
                _state = _State.Init;
            }
        }

        public void Dispose()
        {
            lock (_lock) {
                if (_state == _State.Disposed) {
                    return;
                }
                if (_state == _State.Running) {
                    Stop();
                }
                _state = _State.Disposed;
                NetworkReachability.Instance.ReachabilityChanged -= ev_reachability_changed;
                _sock.Dispose();
            }
        }

        private void _ParseLog(byte[] bytes, int bsz, IPAddress sourceip)
        {
            try {
                var msgxml = System.Text.Encoding.UTF8.GetString(bytes, 0, bsz);
                var xdoc = new System.Xml.XmlDocument();
                // A null resolver keeps LoadXml from fetching external entities or DTDs.
                xdoc.XmlResolver = null;
                xdoc.LoadXml(msgxml);
                // FirstChild is the first node of any kind, so a datagram that begins with an XML
                // declaration or a comment has a different name here and is dropped.
                var root = xdoc.FirstChild;
                if (root.Name != "cmd") {
                    return;
                }
                if (root.Attributes["type"].Value != "log") {
                    return;
                }

                // A missing required attribute (level, seq, serial, source) or an unparsable
                // number throws, and the empty catch below drops the datagram. The level number is
                // cast to LogLevel as it is.
                LogLevel level = (LogLevel)Convert.ToInt32(root.Attributes["level"].Value);
                uint seq = Convert.ToUInt32(root.Attributes["seq"].Value);
                string serial = root.Attributes["serial"].Value;
                // A missing optional attribute becomes "" here, so its version value comes out as
                // 0, not -1.
                string assembly = root.Attributes["assembly"] != null ? root.Attributes["assembly"].Value : "";
                string version = root.Attributes["version"] != null ? root.Attributes["version"].Value : "";
                string sysvers = root.Attributes["sysversion"] != null ? root.Attributes["sysversion"].Value : "";
                string source = root.Attributes["source"].Value;
                string text = root.InnerText;
                if (LogMessageReceived != null) {
                    LogMessageReceived(new LogMessage(level, serial, assembly, _ParseVersion(version), _ParseVersion(sysvers), source, seq, text), sourceip);
                }
            } catch {
            }
        }

        /// <summary>
        /// Returns -1 for null, the trimmed integer when it parses (" 12 " gives 12), and 0 for
        /// anything else.
        /// </summary>
        private int _ParseVersion(string s)
        {
            if (s == null) {
                return -1;
            }
            s = s.Trim();
            int v;
            if (int.TryParse(s, out v)) {
                return v;
            }
            return 0;
        }

        /// <summary>
        /// Runs Dispose if the owner never did. Exceptions are swallowed because one escaping a
        /// finalizer would end the process.
        /// </summary>
        ~LogMessageReceiver()
        {
            try {
                Dispose();
            } catch {
            }
        }

        private enum _State
        {
            Init,
            Running,
            Disposed
        }
    }
}
