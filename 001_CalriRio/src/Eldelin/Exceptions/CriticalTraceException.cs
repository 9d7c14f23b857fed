/*
 * Defines an exception type that carries only a message.
 */
using System;

namespace Eldelin.Exceptions
{
	public class CriticalTraceException : Exception
	{
		public CriticalTraceException(string message) : base(message)
		{
		}
	}
}
