using System;

namespace Eldelin.Exceptions
{
	// What a platform adds to UnhandledExceptionManager: its own places where exceptions surface
	// (handed to the handler given here), and a picture of the screen for the report.
	public interface IUnhandledExceptionManagerHooks
	{
		/// <summary>
		/// Gets the handler that each exception caught by the platform's own hooks is passed to.
		/// </summary>
		void AddHandlerHook(Callback<Exception> handler);
		/// <summary>
		/// Returns the screen image as bytes for the report.
		/// </summary>
		byte[] TakeScreenshot();
	}

	public delegate void UnhandledExceptionEventDelegate(ExceptionInfo info);
}
