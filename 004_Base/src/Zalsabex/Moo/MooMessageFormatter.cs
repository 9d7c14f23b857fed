using System;
using System.IO;
using System.Text;

namespace Zalsabex.Moo
{
    // a message on the wire:
    //   MOO/1 <verb> <name>\n
    //   Request-Id: <id>\n
    //   Content-Type: <type>\n
    //   Content-Length: <bytes>\n
    //   \n
    //   <content>
    public class MooMessageFormatter
    {
        internal const string Protocol = "MOO/1";

        public int MaxMessageSize { get; set; } = MooConstants.DefaultMaxMessageSize;

        public void FormatMessage(MooMessage msg, MemoryStream ms)
        {
            var sb = new StringBuilder();
            // Spaces in Name survive, because the parser splits the first line into at most three
            // parts. A newline in any field breaks the framing.
            sb.Append(Protocol).Append(' ').Append(msg.Verb).Append(' ').Append(msg.Name).Append('\n');
            if (msg.RequestId != null) sb.Append("Request-Id: ").Append(msg.RequestId).Append('\n');
            if (msg.ContentType != null) sb.Append("Content-Type: ").Append(msg.ContentType).Append('\n');
            var content = msg.Content.Data;
            // The length counts UTF-8 bytes of the body, not characters.
            if (content != null) sb.Append("Content-Length: ").Append(content.Length).Append('\n');
            sb.Append('\n');

            var header = Encoding.UTF8.GetBytes(sb.ToString());
            // The limit covers header plus body. The long cast keeps the sum from overflowing.
            // Example: a 40-byte header with 60 body bytes passes a limit of 100; 61 body bytes
            // throws, and nothing is written.
            if ((long)header.Length + (content == null ? 0 : content.Length) > MaxMessageSize)
                throw new MooProtocolViolationException("message exceeds max message size " + MaxMessageSize);

            ms.Write(header, 0, header.Length);
            if (content != null) ms.Write(content, 0, content.Length);
        }
    }
}
