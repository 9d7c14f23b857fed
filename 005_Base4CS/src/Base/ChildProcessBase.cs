/*
 * Wraps a child process behind a small state machine that moves from Init to Running to Done or
 * Disposed, and hands each operation to abstract hooks that a platform subclass supplies. Start
 * resolves StartInfo.FileName through ResolveImp before launching, so a subclass reports a missing
 * executable by returning null. Terminate and Kill act only while Running. WaitForExit blocks once
 * and then records Done, and ExitCode waits first, so reading it can block. The stream properties
 * pass straight to the hooks with no state check.
 */
using System;
using System.IO;

namespace Base
{
	/// <summary>
	/// The implementation behind a ChildProcess: UnixChildProcess or DotNetChildProcess.
	/// </summary>
	public abstract class ChildProcessBase : IDisposable
	{
		/// <summary>
		/// Held by Start and Dispose, so two concurrent Start calls cannot both see Init and launch
		/// twice.
		/// </summary>
		private object _lock = new object();
		private ChildProcessState _state = ChildProcessState.Init;

		public ChildProcessStartInfo StartInfo { get; set; } = new ChildProcessStartInfo();

		protected abstract string ResolveImp(string filename);
		protected abstract void StartImp(string filename);
		protected abstract bool HasExitedImp { get; }
		protected abstract void WaitForExitImp();
		protected abstract void TerminateImp();
		protected abstract void KillImp();
		protected abstract Stream StandardInputImp { get; }
		protected abstract Stream StandardOutputImp { get; }
		protected abstract Stream StandardErrorImp { get; }
		protected abstract int ExitCodeImp { get; }
		protected abstract void DisposeImp();

		public void Start()
		{
			lock (_lock)
			{
				if (_state != ChildProcessState.Init)
					throw new InvalidOperationException("ChildProcess: already started");
				string filename = ResolveImp(StartInfo.FileName);
				if (filename == null)
					throw new FileNotFoundException("ChildProcess: executable not found", StartInfo.FileName);
				StartImp(filename);
				_state = ChildProcessState.Running;
			}
		}

		public void Terminate()
		{
			if (_state == ChildProcessState.Running)
				TerminateImp();
		}

		public void Kill()
		{
			if (_state == ChildProcessState.Running)
				KillImp();
		}

		public void WaitForExit()
		{
			// Calling before Start or after Dispose throws, while a repeat call in Done returns at
			// once without reaching the subclass.
			if (_state == ChildProcessState.Init || _state == ChildProcessState.Disposed)
				throw new InvalidOperationException("ChildProcess: not running");
			if (_state == ChildProcessState.Running)
			{
				WaitForExitImp();
				_state = ChildProcessState.Done;
			}
		}

		public void Dispose()
		{
			lock (_lock)
			{
				if (_state == ChildProcessState.Disposed)
					return;
				DisposeImp();
				_state = ChildProcessState.Disposed;
			}
		}

		public bool HasExited
		{
			get
			{
				// Done is answered without asking the subclass; Running defers to HasExitedImp,
				// and Init or Disposed read as not exited.
				return _state == ChildProcessState.Done || (_state == ChildProcessState.Running && HasExitedImp);
			}
		}

		public int ExitCode
		{
			get
			{
				WaitForExit();
				return ExitCodeImp;
			}
		}

		public Stream StandardInput
		{
			get
			{
				return StandardInputImp;
			}
		}

		public Stream StandardOutput
		{
			get
			{
				return StandardOutputImp;
			}
		}

		public Stream StandardError
		{
			get
			{
				return StandardErrorImp;
			}
		}
	}
}
