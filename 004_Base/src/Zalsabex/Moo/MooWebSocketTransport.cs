/*
 * Carries messages over a client WebSocket, one binary WebSocket message per message. Sends encode
 * through the formatter, while receives gather frames until end-of-message and decode with the
 * parser. A close frame makes receive return null, which marks the transport closed. LastActive
 * records the time of the last successful send or receive, guarded by a lock. Dispose cancels
 * pending socket calls and disposes the socket.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Net.WebSockets;
using System.IO;

namespace Zalsabex.Moo
{
    public class MooClientWebSocketTransport : MooTransport, IDisposable
    {
        readonly ClientWebSocket _sock;
        bool _isclosed;

        public MooClientWebSocketTransport(ClientWebSocket sock)
        {
            _sock = sock;
        }

        /// <summary>
        /// The setter applies the limit to both parser and formatter, and the getter reports the
        /// parser's value.
        /// </summary>
        public int MaxMessageSize
        {
            get
            {
                return _parser.MaxMessageSize;
            }
            set
            {
                _parser.MaxMessageSize = _formatter.MaxMessageSize = value;
            }
        }

        public async Task SendMessageAsync(MooMessage msg)
        {
            if (_isclosed) throw new InvalidOperationException("closed");

            var ms = new MemoryStream();
            _formatter.FormatMessage(msg, ms);

            // GetBuffer can be longer than the data written, so the segment is bounded by the
            // stream Length.
            var segment = new ArraySegment<byte>(ms.GetBuffer(), 0, (int)ms.Length);
            await _sock.SendAsync(segment, WebSocketMessageType.Binary, true, _cts.Token);
            lock (_lock) _last_active = DateTime.UtcNow;
        }

        public async Task<MooMessage> ReceiveMessageAsync()
        {
            if (_isclosed) throw new InvalidOperationException("closed");

            var ms = new MemoryStream();
            // Frames are read 1024 bytes at a time and appended until EndOfMessage. A 2500-byte
            // message takes three reads: 1024, 1024 and 452.
            var segment = new ArraySegment<byte>(new byte[1024]);
            WebSocketReceiveResult res;

            do
            {
                res = await _sock.ReceiveAsync(segment, _cts.Token);
                // A close frame returns null and marks the transport closed, so any later send or
                // receive throws.
                if (res.CloseStatus.HasValue)
                {
                    _isclosed = true;
                    return null;
                }
                ms.Write(segment.Array, segment.Offset, res.Count);
            } while (!res.EndOfMessage);

            lock (_lock) _last_active = DateTime.UtcNow;

            MooMessage msg;
            // Position equals the total bytes written, since the stream was only written to.
            if (!_parser.TryParse(ms.ToArray(), 0, (int)ms.Position, out msg))
                throw new InvalidOperationException("failed to parse msg");

            return msg;
        }

        readonly object _lock = new object();
        DateTime _last_active = DateTime.UtcNow;

        readonly MooMessageParser _parser = new MooMessageParser();
        readonly MooMessageFormatter _formatter = new MooMessageFormatter();

        CancellationTokenSource _cts = new CancellationTokenSource();

        public DateTime LastActive
        {
            get
            {
                lock (_lock) return _last_active;
            }
        }

        /// <summary>
        /// Cancelling `_cts` aborts any send or receive that is in progress, which makes the
        /// connection's loops fail and report a disconnect.
        /// </summary>
        public void Dispose()
        {
            _isclosed = true;

            _cts.Cancel();
            _sock.Dispose();
        }
    }
}
