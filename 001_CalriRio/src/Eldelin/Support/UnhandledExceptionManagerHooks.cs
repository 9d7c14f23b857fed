/*
 * Implements the hooks interface with no effect: no handler is registered and no screenshot is
 * returned.
 */
using System;

using Eldelin.Exceptions;

namespace Eldelin.Support {
	public class UnhandledExceptionManagerHooks : IUnhandledExceptionManagerHooks {
		public void AddHandlerHook(Callback<Exception> handler) { }
		public byte[] TakeScreenshot() { return null; }
	}
}
