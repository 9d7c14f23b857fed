/*
 * Keeps one long-lived HTTP GET response stream open for a server session and sends requests,
 * subscriptions and unsubscriptions as separate POSTs tagged with the same session id. Connect
 * starts a background read thread. That thread reconnects with exponential backoff and decodes
 * framed messages from the stream. It records the highest sequence number seen, then hands
 * responses to callbacks registered by SendRequest and other messages to
 * BestEffortMessageReceived. Each reconnect URL and each outgoing frame carries that sequence
 * number. Shared state sits behind _lock, _runseq makes stale read threads stop, and a failed POST
 * restarts everything through Disconnect then Connect.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Messaging;

namespace Eldelin
{
    public sealed class CloudConnection
    {
        /// <summary>
        /// Used by _ReadThread. The first attempt after a good connection is made at once. Later
        /// attempts sleep 500, 1000, 2000, 4000, 8000 and 16000 ms, then stay at 30000 because
        /// 32000 is capped by BackoffMaxMs.
        /// </summary>
        private const int BackoffStartMs = 500;
        private const int BackoffMaxMs = 30000;
        /// <summary>
        /// How long the connection may stay in ReestablishingConnection, and so still count as
        /// connected, before the timer in _StartConnectionTimeout reports Connecting.
        /// </summary>
        private const int ConnectTimeoutMs = 30000;

        /// <summary>
        /// Guards every mutable field below. Monitor locks are reentrant, so OnStatusChanged and
        /// IsConnected can be called by code that already holds it.
        /// </summary>
        private readonly object _lock = new object();

        /// <summary>
        /// IsConnected treats ReestablishingConnection as connected. A short drop is reported
        /// through this state without telling listeners the link is down until the timeout expires.
        /// </summary>
        public enum Status
        {
            Disconnected,
            Connecting,
            Connected,
            ReestablishingConnection,
        }

        static CloudConnection()
        {
            // This always returns true regardless of certificate status.
            // We know server certificates for Zalsabex Subscription are not fully valid,
            // and we need a way to delected certain cases where we suspectect 3rd parties
            // are man-in-the-middle'ing our connections, so this helps implicitly
            ServicePointManager.ServerCertificateValidationCallback += (sender, cert, chain, errors) => true;
        }

        private readonly string _address;
        /// <summary>
        /// Made once per instance and reused for every reconnect and every POST, so a restart
        /// through OnRequestFailed keeps the same session.
        /// </summary>
        private readonly Guid _sessionid;
        /// <summary>
        /// Keyed by request id. SendRequest adds entries, the read thread looks them up, and
        /// Disconnect clears them, so callbacks pending at a disconnect are never called.
        /// </summary>
        private readonly Dictionary<int, MessageResponseCallback> _callbacks = new Dictionary<int, MessageResponseCallback>();
        private Thread _readthread;
        /// <summary>
        /// Generation counter. Each read thread takes a new value when it starts and Disconnect
        /// bumps it. A thread whose copy no longer matches stops at its next check, even if it was
        /// blocked when the counter changed.
        /// </summary>
        private int _runseq;
        /// <summary>
        /// Bumped by every status change except to ReestablishingConnection and by each new
        /// timeout. A timer fires only if the value is still the one it captured.
        /// </summary>
        private int _connectiontimeoutseq;
        private Status _status;
        /// <summary>
        /// True between Connect and Disconnect. It makes repeated Connect or Disconnect calls do
        /// nothing.
        /// </summary>
        private bool _didinit;

        // trying to use less RAM.. so keep the request stream and response stream, but dispose everything else as quickly
        // as possible.  This currently does not use Connection: Keep-Alive:  if it did, then it would be worth keeping the
        // WebRequest around too..
        HttpWebResponse _response;
        /// <summary>
        /// Set by the read thread after each connect so Disconnect can close them, which makes a
        /// Read blocked on the read thread return or throw.
        /// </summary>
        Stream _reader;

        /// <summary>
        /// The highest frame sequence number received; it never goes down except when
        /// OnConnectionReset sets it to -1. It is sent as lastsequenceid on reconnect and as the
        /// 8-byte field of every POST frame.
        /// </summary>
        long _lastreceivedsequencenumber;
        /// <summary>
        /// Connect resets it to 0, so the first request id is 1. Ids only grow until the next
        /// Connect, which keeps Dictionary.Add in SendRequest from meeting a duplicate.
        /// </summary>
        int _nextrequestid;
        int _nextsubscriptionid;

        public CloudConnection(string address)
        {
            _sessionid = Guid.NewGuid();
            _address = address;
            _status = Status.Disconnected;

            var uri = new Uri(address);
            var servicepoint = ServicePointManager.FindServicePoint(uri);

            // Stops POST bodies from waiting on a 100-Continue reply from this host before they
            // are sent.
            servicepoint.Expect100Continue = false;
        }

        public bool IsConnected {
            get {
                lock (_lock) {
                    return _status == Status.Connected
                        || _status == Status.ReestablishingConnection;
                }
            }
        }

        public Status ConnectionStatus {
            get {
                lock (_lock) {
                    return _status;
                }
            }
        }

        /// <summary>
        /// Only starts the read thread. Status moves to Connecting on that thread, and the call
        /// returns before any network work is done.
        /// </summary>
        public void Connect()
        {
            lock (_lock) {
                if (_didinit) {
                    return;
                }
                Debug.WriteDebug("[cloudconnection] Connecting");
                _didinit = true;
                _nextrequestid = 0;
                _nextsubscriptionid = 0;
                // A background thread, so it does not keep the process alive on exit.
                _readthread = new Thread(_ReadThread) { IsBackground = true };
                _readthread.Start();
            }
        }

        /// <summary>
        /// Tears the connection down in an order that lets the read thread see the change. The
        /// status becomes Disconnected, _runseq is bumped, and the streams are closed to wake a
        /// blocked Read. Then it waits briefly for the thread to exit.
        /// </summary>
        public void Disconnect()
        {
            Thread readthread;
            lock (_lock) {
                if (!_didinit) {
                    return;
                }
                Debug.WriteDebug("[cloudconnection] Disconnecting");
                OnStatusChanged(Status.Disconnected);
                _runseq++; // mostly to stop _ReadThread from reconnecting (since abort can only be relied upon to abort blocking calls)
                _callbacks.Clear();
                if (_response != null) {
                    try { _response.Close(); }
                    catch { }
                }
                if (_reader != null) {
                    try { _reader.Close(); }
                    catch { }
                }
                readthread = _readthread;
                _readthread = null;
                _didinit = false;
            }
            // The join happens outside the lock because the read thread takes _lock at each of its
            // checks. Holding the lock here would stop it from reaching them.
            if (!readthread.Join(500)) {
                Debug.WriteError("readthread refused to exit :(");
            }
        }

        public delegate void StatusChangedDelegate(CloudConnection connection, Status status, bool isconnected);
        public delegate void CloudBestEffortHandler(IMessage message);

        CallingThreadEvent<StatusChangedDelegate> StatusChangedEvent;
        public event StatusChangedDelegate StatusChanged
        {
            add { StatusChangedEvent.Add(value); }
            remove { StatusChangedEvent.Remove(value); }
        }

        CallingThreadEvent<CloudBestEffortHandler> BestEffortMessageReceivedEvent;
        public event CloudBestEffortHandler BestEffortMessageReceived
        {
            add { BestEffortMessageReceivedEvent.Add(value); }
            remove { BestEffortMessageReceivedEvent.Remove(value); }
        }

        /// <summary>
        /// Returns a new wrapper each call; it holds no state beyond the service name and version.
        /// </summary>
        public CloudService GetService(string service, int major, int minor)
        {
            return new CloudService(this, service, major, minor);
        }

        /// <summary>
        /// A full restart. The session id is kept, so the new read thread reconnects to the same
        /// session with the current lastsequenceid.
        /// </summary>
        private void OnRequestFailed()
        {
            Disconnect();
            Connect();
        }

        private void OnBestEffortMessage(IMessage message)
        {
            BestEffortMessageReceivedEvent.Invoke(delegate(CloudBestEffortHandler handler)
            {
                handler(message);
            });
        }

        /// <summary>
        /// Called when the server answers 201 Created, which the code treats as a fresh server-side
        /// session. The sequence goes back to -1 so any frame numbered 0 or more counts as newer.
        /// </summary>
        private void OnConnectionReset()
        {
            lock (_lock) {
                _lastreceivedsequencenumber = -1;
                // Listeners see Connecting then Connected, so they can react as if to a new
                // connection even though the transport never dropped.
                if (IsConnected) {
                    OnStatusChanged(Status.Connecting);
                    OnStatusChanged(Status.Connected);
                }
            }
        }

        /// <summary>
        /// Does nothing when the status is unchanged. A repeated Connected, such as the one after
        /// OnConnectionReset, does not fire the event twice.
        /// </summary>
        private void OnStatusChanged(Status status)
        {
            lock (_lock) {
                if (status == _status) {
                    return;
                }
                Debug.WriteDebug("[cloudconnection] status change " + _status + " ===> " + status);
                _status = status;
                // Moving to ReestablishingConnection must not cancel the timeout that was just
                // started for it. Every other move invalidates a pending timeout.
                if (status != CloudConnection.Status.ReestablishingConnection) {
                    ++_connectiontimeoutseq;
                }
                // Handlers are invoked while _lock is held, and they receive IsConnected as
                // computed for the new status.
                StatusChangedEvent.Invoke(h => h(this, status, IsConnected));
            }
        }

        /// <summary>
        /// Fills buf[off..off+left) completely or returns false if the stream ends first, and a
        /// partial frame is then dropped. A zero-length read returns true at once.
        /// </summary>
        private bool _Read(Stream stream, byte[] buf, int off, int left)
        {
            while (left > 0)  {
                int got = stream.Read(buf, off, left);
                if (got <= 0) {
                    return false;
                }
                off += got;
                left -= got;
            }
            return (left == 0);
        }

        /// <summary>
        /// Must be called with _lock held and while still Connected. If the connection is not back
        /// within ConnectTimeoutMs and nothing else changed the status, the state drops from
        /// ReestablishingConnection to Connecting.
        /// </summary>
        private void _StartConnectionTimeout(int runseq)
        {
            int connectiontimeoutseq = ++_connectiontimeoutseq;
            CallingThread.Current.AddOneShotTimer(ConnectTimeoutMs, () => {
                lock (_lock) {
                    // A newer read thread or any status change other than to
                    // ReestablishingConnection makes this timer stale.
                    if (runseq != _runseq || connectiontimeoutseq != _connectiontimeoutseq) {
                        return; // we reconnected or something
                    }
                    if (_status == Status.ReestablishingConnection) {
                        OnStatusChanged(Status.Connecting);
                    }
                }
            });
        }

        /// <summary>
        /// Runs until _runseq changes. Each pass either connects at once after a good session
        /// (backoff 0) or sleeps first and reports ReestablishingConnection. It then holds one GET
        /// open and reads frames until the stream ends or throws.
        /// </summary>
        private void _ReadThread()
        {
            int backoff = 0;
            int runseq;

            lock (_lock) {
                // Claiming a new generation here makes any older read thread still running see a
                // mismatch and stop.
                runseq = ++_runseq;
                OnStatusChanged(Status.Connecting);
            }

            while (true) {

                // Reached on the first pass and right after a connection that had succeeded. If it
                // was Connected, the grace timeout starts while the immediate retry is tried.
                if (backoff == 0) {
                    backoff = BackoffStartMs;
                    lock (_lock) {
                        if (runseq != _runseq) {
                            break;
                        } else if (_status == Status.Connected) {
                            _StartConnectionTimeout(runseq);
                        }
                    }
                }
                else {
                    // The sleep is outside the lock so Disconnect is not blocked. _runseq is
                    // checked again after waking.
                    Thread.Sleep(backoff);
                    backoff = Math.Min(backoff * 2, BackoffMaxMs);
                    lock (_lock) {
                        if (runseq != _runseq) {
                            break;
                        }
                        OnStatusChanged(Status.ReestablishingConnection);
                    }
                }

                try {
                    Debug.WriteDebug("[cloudconnection] connecting to " + _address);
                    // lastsequenceid tells the server the last frame this client received. It is
                    // -1 after a reset and 0 before any frame has arrived.
                    HttpWebRequest webreq = (HttpWebRequest)WebRequest.Create(string.Format("{0}/soovice/response?sessionid={1}&lastsequenceid={2}", _address, _sessionid, _lastreceivedsequencenumber));
                    webreq.Method = "GET";
                    webreq.Timeout = 10000; // should be nothing - 10 seconds to only include the request.. should never take this long.  
                    // Long running subscriptions are pocesssed in the response
                    webreq.UserAgent = UserAgentStrings.ZalsabexInternal;
                    using (HttpWebResponse response = (HttpWebResponse)webreq.GetResponse()) {
                        using (Stream reader = new BufferedStream(response.GetResponseStream())) {
                            lock (_lock) {
                                // Disconnect may have run while GetResponse blocked. Breaking here
                                // disposes this response instead of publishing it.
                                if (runseq != _runseq) {
                                    break;
                                }
                                _response = response;
                                _reader = reader;
                            }

                            if (response.StatusCode == HttpStatusCode.Created) {
                                OnConnectionReset();
                            }
                            OnStatusChanged(Status.Connected);

                            // A good connection resets backoff, so the next drop retries at once.
                            backoff = 0;

                            // Each frame has a 17-byte header. Bytes 0–3 are not read, byte 4 is
                            // the frame type, bytes 5–12 are a big-endian sequence number and
                            // bytes 13–16 are a big-endian body length. The body follows.
                            byte[] header = new byte[17];
                            while (_Read(reader, header, 0, 17)) {
                                byte type = header[4];
                                // Big-endian, most significant byte first. For example, bytes 00
                                // 00 00 00 00 00 01 02 give 0x0102 = 258.
                                long seqnum = ((Int64)header[5] << 56)
                                            | ((Int64)header[6] << 48)
                                            | ((Int64)header[7] << 40)
                                            | ((Int64)header[8] << 32)
                                            | ((Int64)header[9] << 24)
                                            | ((Int64)header[10] << 16)
                                            | ((Int64)header[11] <<  8)
                                            | ((Int64)header[12] <<  0);
                                // Big-endian as well. Header bytes 00 00 01 00 give a body of 256
                                // bytes.
                                int msgsize = (header[13] << 24)
                                            | (header[14] << 16)
                                            | (header[15] <<  8)
                                            | (header[16] <<  0);

                                byte[] msg = new byte[msgsize];
                                if (!_Read(reader, msg, 0, msgsize)) {
                                    break;
                                }

                                // The sequence is recorded before the body is dispatched, and only
                                // if it is higher, so a replayed or out-of-order frame never moves
                                // it backwards.
                                lock (_lock) {
                                    if (runseq != _runseq) {
                                        return;
                                    } else if (seqnum > _lastreceivedsequencenumber) {
                                        _lastreceivedsequencenumber = seqnum;
                                    }
                                }

                                // A zero-length body still advances the sequence number but
                                // dispatches nothing.
                                if (msgsize > 0) {
                                    if (type == (byte)SooviceMessageO2I.Response) {
                                        int id;
                                        bool iserror;
                                        var message = FSEMessageHelper.DecodeBinaryResponse(out id, out iserror, msg);
                                        MessageResponseCallback callback = null;

                                        Debug.WriteDebug("[cloudconnection] GOT  " + StringMessageWriter.MessageToStringForLog(message));
                                        lock (_lock) {
                                            if (_runseq != runseq) {
                                                return;
                                            }
                                            // A callback is removed only on an error response.
                                            // After a normal response it stays registered, so
                                            // later responses with the same id reach it too.
                                            if (_callbacks.TryGetValue(id, out callback) && iserror) {
                                                _callbacks.Remove(id);
                                            }
                                        }
                                        // The callback is invoked outside the lock. The
                                        // SendRequest wrapper posts it to the requesting thread.
                                        if (callback != null) {
                                            callback(message, iserror);
                                        }
                                    }
                                    else if (type == (byte)SooviceMessageO2I.Message) {
                                        var message = FSEMessageHelper.DecodeBinaryMessage(msg);
                                        Debug.WriteDebug("[cloudconnection] GOT  " + StringMessageWriter.MessageToStringForLog(message));
                                        OnBestEffortMessage(message);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (WebException) {
                }
                catch (IOException) {
                }
                catch (Exception x) {
                    // WebException and IOException above are treated as ordinary drops and not
                    // logged. All three cases go back to the top of the loop and retry with
                    // backoff.
                    Debug.WriteError("[cloudconnection] exception: " + x);
                }
            }
        }

        /// <summary>
        /// Writes v as four big-endian bytes, e.g. 0x01020304 becomes 01 02 03 04, matching how the
        /// read thread decodes header fields.
        /// </summary>
        private static void WriteInt(Stream s, UInt32 v)
        {
            s.WriteByte((byte)((v >> 24) & 0xFF));
            s.WriteByte((byte)((v >> 16) & 0xFF));
            s.WriteByte((byte)((v >> 8) & 0xFF));
            s.WriteByte((byte)((v >> 0) & 0xFF));
        }

        private static void WriteInt(Stream s, int v)
        {
            s.WriteByte((byte)((v >> 24) & 0xFF));
            s.WriteByte((byte)((v >> 16) & 0xFF));
            s.WriteByte((byte)((v >> 8) & 0xFF));
            s.WriteByte((byte)((v >> 0) & 0xFF));
        }

        /// <summary>
        /// Writes eight big-endian bytes, the same order the read thread uses for sequence numbers.
        /// </summary>
        private static void WriteLong(Stream s, long v)
        {
            s.WriteByte((byte)((v >> 56) & 0xFF));
            s.WriteByte((byte)((v >> 48) & 0xFF));
            s.WriteByte((byte)((v >> 40) & 0xFF));
            s.WriteByte((byte)((v >> 32) & 0xFF));
            s.WriteByte((byte)((v >> 24) & 0xFF));
            s.WriteByte((byte)((v >> 16) & 0xFF));
            s.WriteByte((byte)((v >> 8) & 0xFF));
            s.WriteByte((byte)((v >> 0) & 0xFF));
        }

        /// <summary>
        /// Registers the callback under a new id, encodes the request, and sends it from a pool
        /// thread as one POST frame. Callers get no return value; the response arrives later on the
        /// read stream and is matched by id. Any failure along the way restarts the connection.
        /// </summary>
        public void SendRequest(string service, int major, int minor, IMessage request, MessageResponseCallback clientcallback)
        {
            MessageResponseCallback callback = null;
            if (clientcallback != null) {
                var cthr = CallingThread.Current;
                // The wrapper posts to the CallingThread of whoever called SendRequest, so client
                // code runs there and not on the read thread.
                callback = (m, isf) => {
                    cthr.Post(delegate
                    {
                        clientcallback(m, isf);
                    }); };
            }

            int id;
            lock (_lock) {
                id = ++_nextrequestid;
                if (callback != null) {
                    _callbacks.Add(id, callback);
                }
            }

            // Encoding happens on the caller's thread before the work item is queued.
            var buffer = FSEMessageHelper.EncodeBinaryRequest(request, id);

            ThreadUtil.QueueUserWorkItem(
                _ =>
                {
                    try {
                        HttpWebRequest requestConnection = (HttpWebRequest)WebRequest.Create(string.Format("{0}/soovice/request?sessionid={1}", _address, _sessionid));
                        requestConnection.Method = "POST";
                        requestConnection.ContentType = "application/octet-stream";
                        requestConnection.UserAgent = UserAgentStrings.ZalsabexInternal;

                        var serviceBytes = Encoding.UTF8.GetBytes(service);
                        // The size counts the whole frame: 4 type + 4 size + 8 sequence + 4 major
                        // + 4 minor + 1 name length = 25 header bytes. A 3-byte service name with
                        // a 100-byte body gives 128.
                        uint size = (uint)(buffer.Length + 25 + serviceBytes.Length);

                        requestConnection.BeginGetRequestStream(reqstreamresult =>
                        {
                            try {
                                using (var reqstream = requestConnection.EndGetRequestStream(reqstreamresult)) {
                                    WriteInt(reqstream, (UInt32)SooviceMessageI2O.Request);
                                    WriteInt(reqstream, size);
                                    // Read without the lock, so it is whatever value the read
                                    // thread last stored.
                                    WriteLong(reqstream, _lastreceivedsequencenumber);
                                    WriteInt(reqstream, major);
                                    WriteInt(reqstream, minor);
                                    // The name length is one byte, so the service name must encode
                                    // to at most 255 UTF-8 bytes.
                                    reqstream.WriteByte((byte)serviceBytes.Length);
                                    reqstream.Write(serviceBytes, 0, serviceBytes.Length);
                                    reqstream.Write(buffer, 0, buffer.Length);
                                }
                                requestConnection.BeginGetResponse(responseresult =>
                                {
                                    try {
                                        using (var httpresponse = (HttpWebResponse)requestConnection.EndGetResponse(responseresult)) {
                                            // Any POST can reveal a server-side reset through 201
                                            // Created, not just the GET stream.
                                            if (httpresponse.StatusCode == HttpStatusCode.Created) {
                                                OnConnectionReset();
                                            }
                                        }
                                        Debug.WriteDebug("[cloudconnection] SENT " + StringMessageWriter.MessageToStringForLog(request));
                                    }
                                    catch (Exception x) {
                                        Debug.WriteError("[cloudconnection] error sending request (3): " + x);
                                        // Failures at each of the three stages are logged with a
                                        // different number and all restart the connection.
                                        OnRequestFailed();
                                    }
                                }, null);
                            }
                            catch (Exception x) {
                                Debug.WriteError("[cloudconnection] error sending request (2): " + x);
                                OnRequestFailed();
                            }
                        }, null);
                    }
                    catch (Exception x) {
                        Debug.WriteError("[cloudconnection] error sending request (1): " + x);
                        OnRequestFailed();
                    }
                });
        }

        /// <summary>
        /// Returns the new subscription id at once, before the POST finishes; a failed send only
        /// shows up as a connection restart. Matching messages arrive through
        /// BestEffortMessageReceived.
        /// </summary>
        public int SubscribeBestEffort(string service, int major, int minor, IMessage criteria)
        {
            int subscriptionid;
            lock (_lock) {
                subscriptionid = ++_nextsubscriptionid;
            }

            HttpWebRequest requestConnection = (HttpWebRequest)WebRequest.Create(string.Format("{0}/soovice/subscribe?sessionid={1}", _address, _sessionid));
            requestConnection.Method = "POST";
            requestConnection.UserAgent = UserAgentStrings.ZalsabexInternal;

            var buffer = FSEMessageHelper.EncodeBinaryMessage(criteria);
            var serviceBytes = Encoding.UTF8.GetBytes(service);
            // 29 = the 25-byte request header plus the 4-byte subscription id written after the
            // service name.
            uint size = (uint)(buffer.Length + 29 + serviceBytes.Length);
            requestConnection.ContentType = "application/octet-stream";
            requestConnection.BeginGetRequestStream(reqstreamresult =>
            {
                try {
                    using (var reqstream = requestConnection.EndGetRequestStream(reqstreamresult)) {
                        WriteInt(reqstream, (UInt32)SooviceMessageI2O.Request);
                        WriteInt(reqstream, size);
                        WriteLong(reqstream, _lastreceivedsequencenumber);
                        WriteInt(reqstream, major);
                        WriteInt(reqstream, minor);
                        reqstream.WriteByte((byte)serviceBytes.Length);
                        reqstream.Write(serviceBytes, 0, serviceBytes.Length);
                        WriteInt(reqstream, subscriptionid);
                        reqstream.Write(buffer, 0, buffer.Length);
                    }
                    requestConnection.BeginGetResponse(responseresult =>
                    {
                        try {
                            using (var httpresponse = (HttpWebResponse)requestConnection.EndGetResponse(responseresult)) {
                                if (httpresponse.StatusCode == HttpStatusCode.Created) {
                                    OnConnectionReset();
                                }
                            }
                            Debug.WriteDebug("[cloudconnection] SENT SUBSCRIBE " + StringMessageWriter.MessageToStringForLog(criteria));
                        }
                        catch (Exception x) {
                            Debug.WriteError("[cloudconnection] error sending request (3): " + x);
                            OnRequestFailed();
                        }
                    }, null);
                }
                catch (Exception x) {
                    Debug.WriteError("[cloudconnection] error sending request (2): " + x);
                    OnRequestFailed();
                }
            }, null);

            // The same id must be passed to UnsubscribeBestEffort to cancel this subscription.
            return subscriptionid;
        }

        /// <summary>
        /// Sends a bodiless frame naming the subscription id. Like SubscribeBestEffort, it returns
        /// before the POST completes.
        /// </summary>
        public void UnsubscribeBestEffort(string service, int major, int minor, int subscriptionid)
        {
            HttpWebRequest requestConnection = (HttpWebRequest)WebRequest.Create(string.Format("{0}/soovice/unsubscribe?sessionid={1}", _address, _sessionid));
            requestConnection.Method = "POST";
            requestConnection.UserAgent = UserAgentStrings.ZalsabexInternal;

            var serviceBytes = Encoding.UTF8.GetBytes(service);
            // Same layout as a subscribe frame with no message body, so 29 plus the service name
            // bytes.
            uint size = (uint)(29 + serviceBytes.Length);
            requestConnection.ContentType = "application/octet-stream";
            requestConnection.BeginGetRequestStream(reqstreamresult =>
            {
                try {
                    using (var reqstream = requestConnection.EndGetRequestStream(reqstreamresult)) {
                        WriteInt(reqstream, (uint)SooviceMessageI2O.Request);
                        WriteInt(reqstream, size);
                        WriteLong(reqstream, _lastreceivedsequencenumber);
                        WriteInt(reqstream, major);
                        WriteInt(reqstream, minor);
                        reqstream.WriteByte((byte)serviceBytes.Length);
                        reqstream.Write(serviceBytes, 0, serviceBytes.Length);
                        WriteInt(reqstream, subscriptionid);
                    }
                    requestConnection.BeginGetResponse(responseresult =>
                    {
                        try {
                            using (var httpresponse = (HttpWebResponse)requestConnection.EndGetResponse(responseresult)) {
                                if (httpresponse.StatusCode == HttpStatusCode.Created) {
                                    OnConnectionReset();
                                }
                            }
                            Debug.WriteDebug("[cloudconnection] SENT UNSUBSCRIBE " + subscriptionid);
                        }
                        catch (Exception x) {
                            Debug.WriteError("[cloudconnection] error sending request (3): " + x);
                            OnRequestFailed();
                        }
                    }, null);
                }
                catch (Exception x) {
                    Debug.WriteError("[cloudconnection] error sending request (2): " + x);
                    OnRequestFailed();
                }
            }, null);
        }
    }
}
