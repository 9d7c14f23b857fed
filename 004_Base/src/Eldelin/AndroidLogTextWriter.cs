/*
 * Adapts TextWriter output to the Android log by buffering characters and forwarding each
 * completed line to AndroidLogWriter at info priority.
 */
using System.IO;
using System.Text;

namespace Eldelin {
    public class AndroidLogTextWriter : TextWriter {
        private const int BUFFER_SIZE = 1024;

        private AndroidLogWriter _logWriter = new AndroidLogWriter();
        private StringBuilder _buffer = new StringBuilder();

        public override void Write(char value) {
            _buffer.Append(value);

            // The buffer is also flushed once it passes 1024 characters without a newline, so long
            // unbroken output still reaches the log in pieces.
            if ((value == '\n') || (_buffer.Length > BUFFER_SIZE)) {
                _logWriter.WriteInfo(_buffer.ToString());
                _buffer.Clear();
            }
        }

        public override void WriteLine(string value) {
            _buffer.Append(value + "\n");
            _logWriter.WriteInfo(_buffer.ToString());
            _buffer.Clear();
        }

        public override Encoding Encoding {
            get { return new System.Text.UTF8Encoding(); }
        }
    }
}
