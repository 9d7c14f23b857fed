using System;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Sockets;
using System.IO;

namespace Zalsabex.Moo
{
    // the framing of MooClientWebSocketTransport, over a stream socket
    public class MooSocketTransport : MooTransport, IDisposable
    {
        readonly Socket _sock;
        readonly NetworkStream _stream;
        bool _isclosed;

        /// <summary>
        /// _buf[0.._len) holds received bytes not yet parsed. That may be part of a message or
        /// several messages.
        /// </summary>
        byte[] _buf = new byte[MooConstants.DefaultReadBufferSize];
        int _len;

        public MooSocketTransport(Socket sock)
        {
            _sock = sock;
            _stream = new NetworkStream(sock);
        }

        /// <summary>
        /// Setting both keeps the send and receive limits equal.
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

            // GetBuffer avoids a copy. Only the first Length bytes are message data.
            await _stream.WriteAsync(ms.GetBuffer(), 0, (int)ms.Length, _cts.Token);
            lock (_lock) _last_active = DateTime.UtcNow;
        }

        public async Task<MooMessage> ReceiveMessageAsync()
        {
            if (_isclosed) throw new InvalidOperationException("closed");

            while (true)
            {
                MooMessage msg;
                int length;
                // Parses before reading, so a message already buffered from an earlier read
                // returns without waiting.
                if (_parser.TryParse(_buf, 0, _len, out msg, out length))
                {
                    // Moves the leftover bytes to the front. Example: with _len 100 and a 60-byte
                    // message, 40 bytes move to index 0.
                    Buffer.BlockCopy(_buf, length, _buf, 0, _len - length);
                    _len -= length;
                    lock (_lock) _last_active = DateTime.UtcNow;
                    return msg;
                }

                // The buffer doubles only when full. Growth is bounded because TryParse throws
                // once a pending message passes MaxMessageSize.
                if (_len == _buf.Length)
                    Array.Resize(ref _buf, _buf.Length * 2);

                int n = await _stream.ReadAsync(_buf, _len, _buf.Length - _len, _cts.Token);
                // Zero bytes means the peer closed. This returns null, the clean-shutdown signal,
                // and any partial message is dropped.
                if (n == 0)
                {
                    _isclosed = true;
                    return null;
                }
                _len += n;
            }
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

        public void Dispose()
        {
            _isclosed = true;

            // Cancels pending reads and writes, then closes the socket.
            _cts.Cancel();
            _sock.Dispose();
        }
    }
}
