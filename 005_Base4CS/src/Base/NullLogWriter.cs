/*
 * Log writer that discards everything: each ILogWriter method has an empty body, so a caller can
 * hold a writer that produces no output.
 */
namespace Base
{
    /// <summary>
    /// Writes log messages to /dev/null (NOP)
    /// </summary>
    public class NullLogWriter : ILogWriter
    {
        public void WriteDebug(string s)
        {
        }

        public void WriteTrace(string s)
        {
        }

        public void WriteInfo(string s)
        {
        }

        public void WriteWarning(string s)
        {
        }

        public void WriteError(string s)
        {
        }

        public void WriteCritical(string s)
        {
        }
    }
}
