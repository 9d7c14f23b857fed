using System;
using System.Globalization;
using System.Text;

namespace Zalsabex.Moo
{
    // reads the format written by MooMessageFormatter
    public class MooMessageParser
    {
        public int MaxMessageSize { get; set; } = MooConstants.DefaultMaxMessageSize;

        // buf holds exactly one message
        public bool TryParse(byte[] buf, int offset, int count, out MooMessage msg)
        {
            int length;
            if (!TryParse(buf, offset, count, out msg, out length))
                return false;
            if (length != count)
                throw new MooProtocolViolationException("data after the end of the message");
            return true;
        }

        // buf starts with a message; false if it is not complete yet. length is its size in bytes.
        public bool TryParse(byte[] buf, int offset, int count, out MooMessage msg, out int length)
        {
            msg = null;
            length = 0;

            int end = -1;
            // Looks for the first blank line, "\n\n". end is the index of its first newline, and
            // the bound keeps i + 1 inside the data.
            for (int i = offset; i + 1 < offset + count; i++)
            {
                if (buf[i] == '\n' && buf[i + 1] == '\n')
                {
                    end = i;
                    break;
                }
            }
            if (end < 0)
            {
                // With no terminator yet, it only fails once the buffered bytes already exceed the
                // limit. Otherwise it waits for more data.
                if (count > MaxMessageSize)
                    throw new MooProtocolViolationException("message exceeds max message size " + MaxMessageSize);
                return false;
            }

            var lines = Encoding.UTF8.GetString(buf, offset, end - offset).Split('\n');
            var first = lines[0].Split(new[] { ' ' }, 3);
            if (first.Length != 3 || first[0] != MooMessageFormatter.Protocol)
                throw new MooProtocolViolationException("invalid first line: '" + lines[0] + "'");

            var m = new MooMessage { Verb = first[1], Name = first[2] };
            int? contentlength = null;
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                // A line without a colon, or with an empty name, is rejected. Unknown headers are
                // ignored, and for a repeated header the last one wins.
                if (colon <= 0)
                    throw new MooProtocolViolationException("invalid header line: '" + lines[i] + "'");
                var value = lines[i].Substring(colon + 1).Trim();
                switch (lines[i].Substring(0, colon))
                {
                    case "Request-Id":
                        m.RequestId = value;
                        break;
                    case "Content-Type":
                        m.ContentType = value;
                        break;
                    case "Content-Length":
                        int n;
                        // Digits only, with no sign. Values too large for int fail too.
                        if (!int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out n))
                            throw new MooProtocolViolationException("invalid Content-Length: '" + value + "'");
                        contentlength = n;
                        break;
                }
            }

            // The header length includes both newlines. Example: offset 0 and end 30 give 32
            // header bytes; with Content-Length 10 the total is 42.
            int headerlength = end + 2 - offset;
            long total = (long)headerlength + (contentlength ?? 0);
            if (total > MaxMessageSize)
                throw new MooProtocolViolationException("message exceeds max message size " + MaxMessageSize);
            // The header can be complete while the body is still arriving.
            if (count < total)
                return false;

            // Without Content-Length, Data stays null.
            if (contentlength.HasValue)
            {
                m.Content.Data = new byte[contentlength.Value];
                Buffer.BlockCopy(buf, offset + headerlength, m.Content.Data, 0, contentlength.Value);
            }

            msg = m;
            // length can be less than count when further messages follow in buf.
            length = (int)total;
            return true;
        }
    }
}
