using System;

namespace Base
{
	/// <summary>
	/// Describes how a ChildProcess is started.
	/// </summary>
	public class ChildProcessStartInfo
	{
		/// <summary>
		/// Resolved against the current directory first and then each PATH entry.
		/// </summary>
		public string FileName { get; set; }
		public string Arguments { get; set; }
		public string WorkingDirectory { get; set; }
		public bool RedirectStandardInput { get; set; }
		public bool RedirectStandardOutput { get; set; }
		public bool RedirectStandardError { get; set; }
		public bool UseShellExecute { get; set; }
		public bool CreateNoWindow { get; set; }
		/// <summary>
		/// Has an effect only when ChildProcess.ProcessReaper is set; otherwise a warning is
		/// logged.
		/// </summary>
		public bool EnableProcessReaper { get; set; }
	}
}
