/*
 * Exception type for JSON errors, carrying only a message string.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Eldelin.JSONExtensions
{
	public class JSONException : Exception
	{
		public JSONException(string m) : base(m) { }
	}
}
