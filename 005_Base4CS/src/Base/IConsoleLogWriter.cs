namespace Base
{
    /// <summary>
    /// Marks a log writer that writes to the console (Log.IsLoggingToConsole).
    /// </summary>
    public interface IConsoleLogWriter : ILogWriter
    {
    }
}
