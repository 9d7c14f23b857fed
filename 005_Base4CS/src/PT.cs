/*
 * Times nested sections on each thread and collects an indented trace of START and END lines,
 * which is logged once the outermost section ends. Start pushes a running stopwatch onto a
 * thread-static stack and End pops the most recent one, so the calls on a thread must pair up in
 * nesting order. Nothing is recorded while Enabled is false.
 */
#region PT
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Threading;

public static class PT
{
	public static bool Enabled = false;
	struct _Timer
	{
		public Stopwatch Stopwatch;
		public String    Name;
	}

	[ThreadStatic]
	static Stack<_Timer> __timers;

	[ThreadStatic]
	static String __threadid;

	[ThreadStatic] 
	static StringBuilder __sb;

	static void _Start(String name)
	{
		if(__sb == null)
			__sb = new StringBuilder();

		if(__threadid == null)
		{
			String MyThreadId  = Thread.CurrentThread.ManagedThreadId.ToString();
			// The thread id is padded to five characters so the trace columns line up.
			__threadid = MyThreadId + new String(' ', 5-MyThreadId.Length);
		}

		if(__timers == null)
			__timers = new Stack<_Timer>();


		var sw = new Stopwatch();
		sw.Start ();
		// Each open timer adds four spaces of indentation, and the name is padded toward 80
		// columns.
		__sb.AppendLine(__threadid + new String(' ', 4*__timers.Count) + "PT START " + name + new String(' ', 80 - name.Length));
		__timers.Push (new _Timer () { Name=name, Stopwatch=sw });
	}

	static void _End()
	{
		var timer = __timers.Pop();

		timer.Stopwatch.Stop ();
		__sb.AppendLine(__threadid + new String(' ', 4*__timers.Count) + "PT END   " + timer.Name + new String(' ', 80 - timer.Name.Length - 4*__timers.Count) + " " + timer.Stopwatch.ElapsedMilliseconds + "ms");

		// The buffer is logged and cleared only when the outermost timer on this thread has ended.
		if(__timers.Count == 0)
		{
			Base.Log.WriteDebug (__sb.ToString());
			__sb.Clear();
		}
	}

	public static void Start(String name)
	{
		if(!Enabled) return;
		_Start(name);
	}
	public static void End()
	{
		if(!Enabled) return;
		_End();
	}
}
#endregion
