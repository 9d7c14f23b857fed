/*
 * Writes nested timing traces, one per thread, when Enabled is set. Start pushes a stopwatch and
 * appends an opening line indented by nesting depth; End pops it and appends a closing line with
 * elapsed microseconds. When the outermost timer closes, or Mark runs with none open, the buffered
 * text goes to Log.WriteDebug and is cleared. Start and End calls must be balanced, since End pops
 * the stack.
 */
using System;
using System.Diagnostics;
using Base;
using System.Collections.Generic;
using System.Text;

namespace QuameRio
{
	public static class RT
	{
		public static bool Enabled = false;

		[ThreadStatic]
		static Stack<_Timer> __timers;

		[ThreadStatic]
		static StringBuilder __sb;

		struct _Timer
		{
			public Stopwatch Stopwatch;
			public string Name;
		}

		static void _Start(string name, string info)
		{
			if (__sb == null)
				__sb = new StringBuilder();

			if (__timers == null)
				__timers = new Stack<_Timer>();

			var stpw = new Stopwatch();
			stpw.Start();

			for (int i = 0; i < __timers.Count; i++) __sb.Append("│  ");
			if (info != null)
				__sb.AppendLine("┍ " + name + " ➤ " + info + new String(' ', Math.Max(1, 237 - name.Length - info.Length - (3 * __timers.Count))));
			else
				__sb.AppendLine("┍ " + name + new String(' ', Math.Max(1, 240 - name.Length - (3 * __timers.Count))));

			__timers.Push(new _Timer { Name = name, Stopwatch = stpw });
		}

		static long microsecs(Stopwatch t)
		{
			// Integer division to microseconds: with a frequency of 10,000,000 the divisor is 10,
			// so 25,000 ticks give 2,500.
			return t.ElapsedTicks / (Stopwatch.Frequency / 1000000);
		}

		static void _Mark(string name)
		{
			if (__timers.Count != 0)
			{
				var t = __timers.Peek();
				for (int i = 0; i < __timers.Count; i++) __sb.Append("│  ");
				__sb.AppendLine("  " + name + new String(' ', Math.Max(1, 240 - name.Length - (3 * __timers.Count))) + " " + microsecs(t.Stopwatch) + "μs");
			}
			else
			{
				__sb.AppendLine("  " + name + new String(' ', Math.Max(1, 240 - name.Length - (3 * __timers.Count))) + " ");
				Log.WriteDebug("\n" + __sb.ToString());
				__sb.Clear();
			}
		}

		static void _End()
		{
			var t = __timers.Pop();
			t.Stopwatch.Stop();
			// Depth is read after the pop, so the closing line lines up with its opening line.
			for (int i = 0; i < __timers.Count; i++) __sb.Append("│  ");
			__sb.AppendLine("┕ " + t.Name + new String(' ', Math.Max(1, 240 - t.Name.Length - (3 * __timers.Count))) + " " + microsecs(t.Stopwatch) + "μs");

			if (__timers.Count == 0)
			{
				Log.WriteDebug("\n" + __sb.ToString());
				__sb.Clear();
			}
		}

		public static void Flush()
		{
			Log.WriteDebug("\n" + __sb.ToString());
			__sb.Clear();
		}

		public static void Start(string name)
		{
			if (Enabled)
				_Start(name, null);
		}

		public static void Start2(string name, string fmt, params object[] args)
		{
			if (Enabled)
				_Start(name, String.Format(fmt, args));
		}

		public static void Mark(string name)
		{
			if (Enabled)
				_Mark(name);
		}

		public static void Mark(string name, params object[] args)
		{
			if (Enabled)
				_Mark(String.Format(name, args));
		}

		public static void End()
		{
			if (Enabled)
				_End();
		}
	}

}
