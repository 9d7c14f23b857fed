/*
 * Sink contract that Log forwards messages to, one method per severity level.
 */
using Base.IO;

namespace Base
{
    public interface ILogWriter
    {
        void WriteDebug(string s);

        void WriteTrace(string s);

        void WriteInfo(string s);

        void WriteWarning(string s);

        void WriteError(string s);

        void WriteCritical(string s);
    }
}
