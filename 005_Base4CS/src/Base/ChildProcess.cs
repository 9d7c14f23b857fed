using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.IO;


namespace Base
{
	/// <summary>
	/// This class is just used internally by ChildProcess objects to implement
	/// stdin/out/err pipes.
	/// </summary>
	internal class ChildProcessStream : Stream
	{
		private int _fd;
		private bool _canread;
		private bool _canwrite;

		public ChildProcessStream(int fd, bool canread, bool canwrite)
		{
			if (this._fd < 0)
				throw new ArgumentException("fd");
			this._fd = fd;
			this._canread = canread;
			this._canwrite = canwrite;
		}

		public override bool CanRead
		{
			get
			{
				return _canread;
			}
		}

		public override bool CanWrite
		{
			get
			{
				return _canwrite;
			}
		}

		public override bool CanSeek
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Pipes have no position, so seeking, length and position all throw.
		/// </summary>
		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new NotSupportedException();
		}

		public override void SetLength(long value)
		{
			throw new NotSupportedException();
		}

		public override void Close()
		{
			this.Dispose(true);
		}

		/// <summary>
		/// Writes go straight to the descriptor with no buffer, so there is nothing to flush.
		/// </summary>
		public override void Flush()
		{}

		public override long Length
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		public override long Position
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public override void Write(byte[] array, int offset, int count)
		{
			if (!_canwrite)
				throw new NotSupportedException();
			if (count == 0)
				return;
			if (offset < 0)
				throw new ArgumentException("offset can not be negative");
			else if (count < 0)
				throw new ArgumentException("count can not be negative");
			if (offset + count > array.Length)
				throw new IndexOutOfRangeException("offset + count > array length");
			// The array is pinned so the native write reads from a fixed address. It loops because
			// a pipe write may accept fewer bytes than asked, and a zero or negative result is
			// raised as an IOException.
			unsafe
			{
				fixed (byte* p = array)
				{
					byte* ptr = p + offset;
					int remaining = count;
					while (remaining > 0)
					{
						long res = Mono.Unix.Native.Syscall.write(_fd, new IntPtr(ptr), (ulong)remaining);
						if (res <= 0)
							throw new IOException("Write Failure on Process Pipe: " + Mono.Unix.Native.Stdlib.strerror(Mono.Unix.Native.Stdlib.GetLastError()));
						remaining -= (int)res;
						ptr += res;
					}
				}
			}
		}
		
		/// <summary>
		/// Returns after the first read that yields data, so the result may be less than count. It
		/// returns 0 only at end of stream, once every write end of the pipe is closed.
		/// </summary>
		public override int Read(byte[] array, int offset, int count)
		{
			if (!_canread)
				throw new NotSupportedException();
			if (count == 0)
				return 0;
			if (offset < 0)
				throw new ArgumentException("offset can not be negative");
			else if (count < 0)
				throw new ArgumentException("count can not be negative");
			if (offset + count > array.Length)
				throw new IndexOutOfRangeException("offset + count > array length");
			unsafe
			{
				fixed (byte* p = array)
				{
					byte *ptr = p + offset;
					int remaining = count;
					while (remaining > 0)
					{
						long res = Mono.Unix.Native.Syscall.read(_fd, new IntPtr(ptr), (ulong)remaining);
						if (res == 0)
							break;
						else if (res < 0)
							throw new IOException("Read Failure on Process Pipe: " + Mono.Unix.Native.Stdlib.strerror(Mono.Unix.Native.Stdlib.GetLastError()));
						remaining -= (int)res;
						break;
					}
					return count - remaining;
				}
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			// Setting _fd to -1 makes repeated Close or Dispose calls close the descriptor only
			// once.
			if (_fd >= 0)
			{
				_UnixHelper.close(_fd);
				_fd = -1;
			}
		}
	}

	/// <summary>
	/// Receives the parent and child pids. The IDisposable it returns is disposed when the child
	/// exits, or on Terminate, Kill or Dispose; exceptions from that Dispose are ignored.
	/// </summary>
	public interface IProcessReaper
	{
		IDisposable ReapProcess(int parentpid, int childpid);
	}

	/// <summary>
	/// Starts the child through the native base_createchildprocess and collects its exit status
	/// with waitpid on a dedicated background thread.
	/// </summary>
	public class UnixChildProcess : ChildProcessBase
	{
		private object _reaperlock = new object();
		private IDisposable _reaper;
		
		private int _pid = -1;
		private System.Threading.ManualResetEvent _exited = new System.Threading.ManualResetEvent(false);
		private Stream _stdin;
		private Stream _stderr;
		private Stream _stdout;
		private int _exitcode;
		private bool _didexit;

		/// <summary>
		/// dir may be IntPtr.Zero when no working directory is set. argv must be a NULL-terminated
		/// array of UTF-8 strings, and any descriptor left at -1 is not redirected.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("base")]
		private static extern int base_createchildprocess(IntPtr dir,
			IntPtr path, IntPtr argv,
			int stdin_read, int stdin_write,
			int stdout_read, int stdout_write,
			int stderr_read, int stderr_write);

		private void _CheckReturn(string callname, int rc)
		{
			if (rc != 0)
			{
				throw new Exception("System call '" + callname + "' failed: rc=" + rc + ": " + Mono.Unix.Native.Stdlib.strerror(Mono.Unix.Native.Stdlib.GetLastError()));
			}
		}

		/// <summary>
		/// A filename that exists relative to the current directory wins over PATH. Otherwise the
		/// first PATH entry containing it wins. Null means not found, and Start turns that into
		/// FileNotFoundException.
		/// </summary>
		protected override string ResolveImp(string filename)
		{
			FileInfo tmp = new FileInfo(filename);
			if (tmp.Exists)
				return tmp.FullName;
			List<string> extrapath = new List<string>();
			// Get the environment variable path.
			string path = Environment.GetEnvironmentVariable("PATH");
			if (path != null)
			{
				foreach (var element in path.Split(new char[]{':'}, StringSplitOptions.RemoveEmptyEntries))
				{
					extrapath.Add(element);
				}
			}
			foreach (var element in extrapath)
			{
				var testpath = new FileInfo(Path.Combine(element, filename));
				if (testpath.Exists)
					return testpath.FullName;
			}
			return null;
		}

		protected override void StartImp(string filename)
		{
			string argstring = StartInfo.Arguments;
			filename = new FileInfo(filename).FullName;
			string[] args = _BuildArguments(filename, argstring);
			int stdin_read = -1;
			int stdin_write = -1;
			int stdout_read = -1;
			int stdout_write = -1;
			int stderr_read = -1;
			int stderr_write = -1;
			// Each redirected stream gets its own pipe before the spawn, so the child inherits
			// both ends.
			if (StartInfo.RedirectStandardInput)
				_CheckReturn("pipe", _UnixHelper.pipe(Path.GetFileName(filename) + "_stdin", out stdin_read, out stdin_write));
			if (StartInfo.RedirectStandardOutput)
				_CheckReturn("pipe", _UnixHelper.pipe(Path.GetFileName(filename) + "_stdout", out stdout_read, out stdout_write));
			if (StartInfo.RedirectStandardError)
				_CheckReturn("pipe", _UnixHelper.pipe(Path.GetFileName(filename) + "_stderr", out stderr_read, out stderr_write));
			List<IntPtr> marshalled = new List<IntPtr>();
			IntPtr dir = IntPtr.Zero;
			if (StartInfo.WorkingDirectory != null)
			{
				dir = _MarshalString(StartInfo.WorkingDirectory);
				marshalled.Add(dir);
			}
			IntPtr cpath = _MarshalString(filename);
			marshalled.Add(cpath);
			// One pointer slot per argument plus a trailing zero slot. For "a b" the args are
			// [exe, "a", "b", null], giving five slots.
			var cargs = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(IntPtr)) * (args.Length + 1));
			marshalled.Add(cargs);
			for (int i = 0; i < args.Length; i++)
			{
				var s = _MarshalString(args[i]);
				marshalled.Add(s);
				System.Runtime.InteropServices.Marshal.WriteIntPtr(cargs, i*System.Runtime.InteropServices.Marshal.SizeOf(typeof(IntPtr)), s);

			}
			System.Runtime.InteropServices.Marshal.WriteIntPtr(cargs, args.Length*System.Runtime.InteropServices.Marshal.SizeOf(typeof(IntPtr)), IntPtr.Zero);
			
			int pid = _pid = base_createchildprocess(dir, cpath, cargs, stdin_read, stdin_write, stdout_read, stdout_write, stderr_read, stderr_write);
			if (_pid < 0)
				throw new Exception("ChildProcess: Failed To Create Process: " + Mono.Unix.Native.Stdlib.strerror(Mono.Unix.Native.Stdlib.GetLastError()));
			// The native strings may only be freed after base_createchildprocess has returned.
			foreach (var ptr in marshalled)
				System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);

			// Uses the local pid rather than _pid because KillImp sets _pid to -1 while this
			// thread may still be blocked in waitpid.
			var reaper = new System.Threading.Thread(() => {
				int status = 0;
				while (true)
				{
					var waitedpid = Mono.Unix.Native.Syscall.waitpid(pid, out status, 0);
					if (waitedpid == pid)
					{
						// A normal exit gives the exit status. Death by signal gives the negated
						// signal number, for example -9 for SIGKILL. Any other status loops and
						// waits again. If waitpid returns anything but pid, the exit code is
						// -99999.
						if (Mono.Unix.Native.Syscall.WIFEXITED(status))
						{
							_exitcode = Mono.Unix.Native.Syscall.WEXITSTATUS(status);
							break;
						}
						else if (Mono.Unix.Native.Syscall.WIFSIGNALED(status))
						{
							_exitcode = -(int)Mono.Unix.Native.Syscall.WTERMSIG(status);
							break;
						}
					}
					else
					{
						_exitcode = -99999;
						break;
					}
				}
				_KillReaper();
				// _didexit is set before _exited, so a waiter released by WaitOne always sees
				// HasExitedImp as true.
				_didexit = true;
				_exited.Set();
			}, 131072);
			reaper.IsBackground = true;
			reaper.Start();

			// The parent closes the child's ends of each pipe. Reads of stdout or stderr can only
			// return 0 after the child exits if the parent no longer holds a write end.
			if (StartInfo.RedirectStandardInput)
			{
				_stdin = new ChildProcessStream(stdin_write, false, true);
				_UnixHelper.close(stdin_read);
			}
			if (StartInfo.RedirectStandardOutput)
			{
				_stdout = new ChildProcessStream(stdout_read, true, false);
				_UnixHelper.close(stdout_write);
			}
			if (StartInfo.RedirectStandardError)
			{
				_stderr = new ChildProcessStream(stderr_read, true, false);
				_UnixHelper.close(stderr_write);
			}
			lock (_reaperlock)
			{
			 	// When reaping is requested but ChildProcess.ProcessReaper is null, the start
			 	// still succeeds and only a warning is logged.
			 	if (StartInfo.EnableProcessReaper)
				{				
					if (ChildProcess.ProcessReaper != null)
						_reaper = ChildProcess.ProcessReaper.ReapProcess(System.Diagnostics.Process.GetCurrentProcess().Id, _pid);
					else
						Base.Log.WriteError("Warning: process reaping was requested but no process reaper is configured");
				}
			}
		}
		
		/// <summary>
		/// Returns a NUL-terminated UTF-8 copy in unmanaged memory that the caller must free with
		/// FreeHGlobal. Null maps to IntPtr.Zero.
		/// </summary>
		IntPtr _MarshalString (string s)
		{
			if (s == null)
				return IntPtr.Zero;
			
			byte[] bytes = Encoding.UTF8.GetBytes (s);
			var buf = System.Runtime.InteropServices.Marshal.AllocHGlobal(bytes.Length + 1);
			System.Runtime.InteropServices.Marshal.Copy(bytes, 0, buf, bytes.Length);
			System.Runtime.InteropServices.Marshal.WriteByte(buf, bytes.Length, 0);
			return buf;
		}

		protected override bool HasExitedImp
		{
			get
			{
				return _didexit;
			}
		}

		/// <summary>
		/// Element 0 is the executable and the last element is always null, as argv requires. The
		/// loop strips one pair of outer double quotes, then one pair of outer single quotes, so
		/// "\"'x'\"" becomes "x".
		/// </summary>
		private string[] _BuildArguments(string exename, string argstring)
		{
			if (argstring == null || argstring.Trim() == "")
				return new string[] {exename, null};
			List<string> arglist = new List<string>();
			arglist.Add(exename);
			arglist.AddRange(CommandLineParser.Split(argstring));
			arglist.Add(null);
			for (int i = 1; i<(arglist.Count - 1); i++)
			{
				if (arglist[i].StartsWith("\"") && arglist[i].EndsWith("\""))
					arglist[i] = arglist[i].Substring(1, arglist[i].Length - 2);
				if (arglist[i].StartsWith("'") && arglist[i].EndsWith("'"))
					arglist[i] = arglist[i].Substring(1, arglist[i].Length - 2);
				
				
			}
			return arglist.ToArray();
		}

		protected override void WaitForExitImp()
		{
			if (_pid == -1)
				throw new InvalidOperationException();
			_exited.WaitOne();
		}

		protected override void TerminateImp()
		{
			if (_pid != -1 && !_didexit)
			{
				Mono.Unix.Native.Syscall.kill(_pid, Mono.Unix.Native.Signum.SIGTERM);
			}
			_KillReaper();
		}

		/// <summary>
		/// After SIGKILL, _pid is -1, so a later WaitForExitImp throws InvalidOperationException.
		/// </summary>
		protected override void KillImp()
		{
			if (_pid != -1 && !_didexit)
			{
				Mono.Unix.Native.Syscall.kill(_pid, Mono.Unix.Native.Signum.SIGKILL);
				_pid = -1;
			}
			_KillReaper();
		}

		protected override Stream StandardInputImp
		{
			get
			{
				return _stdin;
			}
		}

		protected override Stream StandardErrorImp
		{
			get
			{
				return _stderr;
			}
		}

		protected override Stream StandardOutputImp
		{
			get
			{
				return _stdout;
			}
		}

		protected override int ExitCodeImp
		{
			get
			{
				return _exitcode;
			}
		}

		/// <summary>
		/// The pipe streams are closed before the child is killed.
		/// </summary>
		protected override void DisposeImp()
		{
			if (_stdin != null)
				_stdin.Close();
			if (_stdout != null)
				_stdout.Close();
			if (_stderr != null)
				_stderr.Close();
			KillImp();
		}

		private void _KillReaper()
		{
			lock (_reaperlock)
			{
				if (_reaper != null)
				{
					try
					{						
						_reaper.Dispose();
					} catch (Exception) { }
					_reaper = null;
				}
			}
		}
	}

	/// <summary>
	/// Delegates to System.Diagnostics.Process. Kill and Dispose errors from Process are swallowed.
	/// </summary>
	public class DotNetChildProcess : ChildProcessBase
	{
		private object _reaperlock = new object();
		private IDisposable _reaper;
		
		private System.Diagnostics.Process _p;
		
		protected override string ResolveImp(string filename)
		{
			FileInfo tmp = new FileInfo(filename);
			if (tmp.Exists)
				return tmp.FullName;
			List<string> extrapath = new List<string>();
			// Get the environment variable path.
			string path = Environment.GetEnvironmentVariable("PATH");
			if (path != null)
			{
				foreach (var element in path.Split(new char[]{':'}, StringSplitOptions.RemoveEmptyEntries))
				{
					extrapath.Add(element);
				}
			}
			foreach (var element in extrapath)
			{
				var testpath = new FileInfo(Path.Combine(element, filename));
				if (testpath.Exists)
					return testpath.FullName;
			}			
			return null;
		}

		protected override void StartImp(string filename)
		{
			_p = new System.Diagnostics.Process();
			_p.StartInfo.FileName = filename;
			if (StartInfo.Arguments != null)
				_p.StartInfo.Arguments = StartInfo.Arguments;
			if (StartInfo.WorkingDirectory != null)
				_p.StartInfo.WorkingDirectory = StartInfo.WorkingDirectory;
			_p.StartInfo.CreateNoWindow = true;
			_p.StartInfo.UseShellExecute = false;
			_p.StartInfo.RedirectStandardError = StartInfo.RedirectStandardError;
			_p.StartInfo.RedirectStandardInput = StartInfo.RedirectStandardInput;
			_p.StartInfo.RedirectStandardOutput = StartInfo.RedirectStandardOutput;
			_p.Start();
			lock (_reaperlock)
			{
				if (StartInfo.EnableProcessReaper)
				{
					if (ChildProcess.ProcessReaper != null)
						_reaper = ChildProcess.ProcessReaper.ReapProcess(System.Diagnostics.Process.GetCurrentProcess().Id, _p.Id);
					else
						Base.Log.WriteError("Warning: process reaping was requested but no process reaper is configured");
				}
			}
		}

		/// <summary>
		/// Exceptions from WaitForExit are swallowed. The reaper is released whether or not the
		/// wait succeeded.
		/// </summary>
		protected override void WaitForExitImp()
		{
			var p = _p;
			if (p != null)
			{
				try
				{
					p.WaitForExit();
				}
				catch (Exception) {}
			}
			_KillReaper();
		}

		protected override bool HasExitedImp
		{
			get {
				return _p.HasExited;
			}
		}

		protected override void TerminateImp()
		{
			try
			{
				_p.Kill();
			} catch (Exception) {}
			_KillReaper();
		}

		protected override void KillImp()
		{
			try
			{
				_p.Kill();
			} catch (Exception) {}
			_KillReaper();
		}

		/// <summary>
		/// Process throws InvalidOperationException here if the stream was not redirected in
		/// StartInfo.
		/// </summary>
		protected override Stream StandardOutputImp
		{
			get {
				return _p.StandardOutput.BaseStream;
			}
		}

		protected override Stream StandardInputImp
		{
			get {
				return _p.StandardInput.BaseStream;
			}
		}

		protected override Stream StandardErrorImp
		{
			get {
				return _p.StandardError.BaseStream;
			}
		}

		protected override int ExitCodeImp
		{
			get {
				return _p.ExitCode;
			}
		}

		protected override void DisposeImp ()
		{
			if (_p != null)
			{
				KillImp();
				try
				{
					_p.Dispose();
				} catch (Exception) {}
			}
			_KillReaper();
		}

		private void _KillReaper()
		{
			lock (_reaperlock)
			{
				if (_reaper != null)
				{
					try
					{						
						_reaper.Dispose();
					} catch (Exception) { }
					_reaper = null;
				}
			}
		}
	}

	internal enum ChildProcessState
	{
		Init,
		Running,
		Done,
		Disposed
	}

	/// <summary>
	/// This class allows the creation of a child process.
	/// </summary>
	public class ChildProcess : IDisposable
	{
		/// <summary>
		/// Read once per StartImp. Setting it after a start does not affect that process.
		/// </summary>
		public static IProcessReaper ProcessReaper { get; set; }
		
		private readonly ChildProcessBase _imp;

		/// <summary>
		/// Read only in the constructor. Changing it affects only ChildProcess objects created
		/// afterwards.
		/// </summary>
		public static bool UseUnixChildProcess { get; set; }
		
		public ChildProcess()
		{
			if (UseUnixChildProcess)
				_imp = new UnixChildProcess();
			else
				_imp = new DotNetChildProcess();
		}

		/// <summary>
		/// Start the process.  This operation may throw an exception.
		/// </summary>
		public void Start()
		{
			_imp.Start();
		}

		/// <summary>
		/// Send a termination signal.
		/// </summary>
		public void Terminate()
		{
			_imp.Terminate();
		}

		/// <summary>
		/// Rudely kill a process.
		/// </summary>
		public void Kill()
		{
			_imp.Kill();
		}

		/// <summary>
		/// Terminate the process and try to release all resources associated with the
		/// object.
		/// </summary>
		public void Dispose()
		{
			_imp.Dispose();
		}

		/// <summary>
		/// Block until the process terminates.
		/// </summary>
		public void WaitForExit()
		{
			_imp.WaitForExit();
		}

		/// <summary>
		/// Describes how to start the process.
		/// </summary>
		public ChildProcessStartInfo StartInfo
		{
			get
			{
				return _imp.StartInfo;
			}
			set
			{
				_imp.StartInfo = value;
			}
		}

		/// <summary>
		/// Retrieve a stream corresponding to the standard input of the process.
		/// </summary>
		public Stream StandardInput
		{
			get
			{
				return _imp.StandardInput;
			}
		}

		/// <summary>
		/// Retrieve a stream corresponding to the standard error of the process.
		/// </summary>
		public Stream StandardError
		{
			get
			{
				return _imp.StandardError;
			}
		}

		/// <summary>
		/// Retrieve a stream corresponding to the standard output of the process.
		/// </summary>
		public Stream StandardOutput
		{
			get
			{
				return _imp.StandardOutput;
			}
		}

		/// <summary>
		/// Is true if the process has exited.
		/// </summary>
		public bool HasExited
		{
			get
			{
				return _imp.HasExited;
			}
		}

		/// <summary>
		/// Returns the exit code of the process.  This
		/// operation will block if the process has not yet exited.
		/// </summary>
		public int ExitCode
		{
			get
			{
				return _imp.ExitCode;
			}
		}
	}
}
