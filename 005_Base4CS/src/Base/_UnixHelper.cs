using System;
using System.Runtime.InteropServices;

namespace Base
{
	/// <summary>
	/// pipe/close for UnixChildProcess, straight from libc.
	/// </summary>
	internal static class _UnixHelper
	{
		[DllImport("libc", EntryPoint = "pipe", SetLastError = true)]
		private static extern int _pipe(int[] fds);

		[DllImport("libc", EntryPoint = "close", SetLastError = true)]
		private static extern int _close(int fd);

		/// <summary>
		/// Creates a pipe; name only says what the pipe is for. Returns 0 on success.
		/// </summary>
		public static int pipe(string name, out int read, out int write)
		{
			int[] fds = new int[2];
			int rc = _pipe(fds);
			read = fds[0];
			write = fds[1];
			return rc;
		}

		public static int close(int fd)
		{
			return _close(fd);
		}
	}
}
