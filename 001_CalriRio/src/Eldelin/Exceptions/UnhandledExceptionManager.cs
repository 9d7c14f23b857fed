using System;
using System.Threading;

using Base;

namespace Eldelin.Exceptions
{
	public static class UnhandledExceptionManager
	{
		static IUnhandledExceptionManagerHooks _hooks;
		static event UnhandledExceptionEventDelegate _handler;
		public static IUnhandledExceptionManagerHooks Hooks { get { return _hooks; } }

		static int _selfdestructcounter = 5;

		/// <summary>
		/// Init may succeed only once; a second call throws even with the same handler. A null
		/// hooks object is allowed and only skips hook registration.
		/// </summary>
		public static void Init(IUnhandledExceptionManagerHooks hooks, UnhandledExceptionEventDelegate handler)
		{
			if(handler == null)
				throw new ArgumentNullException("handler");
			if(_handler != null)
				throw new InvalidOperationException("already initialized");


			_hooks = hooks;
			_handler = handler;

			// This fills the assembly cache now, so the crash path only reads the cached value.
			ExceptionUtils.GetParentAssembly();

			// add hooks, if any
			if (_hooks != null) {
				_hooks.AddHandlerHook(x => GenericExceptionHandler(x));
			}

			// Removing first keeps the handler from being attached twice.
			AppDomain.CurrentDomain.UnhandledException -= UnhandledExceptionHandler;
			AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;
		}

		static void GenericExceptionHandler(Exception objException)
		{
			// exit right away once too many exceptions have been seen

			if(Interlocked.Decrement(ref _selfdestructcounter) <= 0)
			{
				Base.Utils.Exit(Exit.Critical7);
			}

			// call handler

			try {
				_handler(new ExceptionInfo(objException));
			}
			catch(Exception ex)
			{
				Base.Log.WriteError("** BAD **: Exception inside UnhandledException handler:\n" + ex.ToString());
			}

			// Exits even after the handler runs normally; no exception is treated as recoverable.
			Base.Utils.Exit(Exit.Critical6);
		}

		// This delegate runs on any thread! We can do whatever we want on this thread,
		// such as starting blocking IO, or blocking for any reason.  No special thread
		// concerns
		static void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs args)
		{
			GenericExceptionHandler((Exception)args.ExceptionObject);
		}

	}
}
