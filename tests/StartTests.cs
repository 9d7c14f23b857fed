using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace MilaTor.Tests
{
	// 008: the program as the README starts it: its own process, on an X server of its own (so that its window is
	// the only one there).
	public class StartTests : IDisposable
	{
		readonly Process _xvfb;
		readonly string _display;

		public StartTests()
		{
			int n = 90;
			while (File.Exists("/tmp/.X11-unix/X" + n)) n++;
			_display = ":" + n;
			_xvfb = Process.Start(new ProcessStartInfo("Xvfb", _display + " -screen 0 1280x1024x24 -nolisten tcp") { UseShellExecute = false, RedirectStandardError = true });
			// Stderr is read and dropped so that a full pipe never blocks Xvfb.
			_xvfb.ErrorDataReceived += (s, e) => { };
			_xvfb.BeginErrorReadLine();
			// Xvfb starts asynchronously; its socket appearing, or 10 s passing, ends the wait.
			for (var clk = Stopwatch.StartNew(); !File.Exists("/tmp/.X11-unix/X" + n) && clk.ElapsedMilliseconds < 10000; )
				Thread.Sleep(50);
		}

		public void Dispose()
		{
			_xvfb.Kill();
			_xvfb.WaitForExit();
		}

		[DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(string name);
		[DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr d);
		[DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr d);
		[DllImport("libX11.so.6")] static extern int XQueryTree(IntPtr d, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out uint n);
		[DllImport("libX11.so.6")] static extern int XFetchName(IntPtr d, IntPtr w, out IntPtr name);
		[DllImport("libX11.so.6")] static extern int XFree(IntPtr p);
		[DllImport("libX11.so.6")] static extern IntPtr XInternAtom(IntPtr d, string name, bool onlyifexists);
		[DllImport("libX11.so.6")] static extern int XSendEvent(IntPtr d, IntPtr w, bool propagate, long mask, ref XClientMessageEvent ev);
		[DllImport("libX11.so.6")] static extern int XFlush(IntPtr d);
		[DllImport("libX11.so.6")] static extern IntPtr XGetImage(IntPtr d, IntPtr w, int x, int y, uint width, uint height, ulong planes, int format);
		[DllImport("libX11.so.6")] static extern ulong XGetPixel(IntPtr image, int x, int y);
		[DllImport("libX11.so.6")] static extern int XDestroyImage(IntPtr image);

		[StructLayout(LayoutKind.Sequential)]
		struct XClientMessageEvent
		{
			public int type;
			public ulong serial;
			public int send_event;
			public IntPtr display;
			public IntPtr window;
			public IntPtr message_type;
			public int format;
			/// <summary>
			/// These five longs are the 20-byte data of a format-32 client message.
			/// </summary>
			public long l0, l1, l2, l3, l4;
		}

		Process Start(string xdg, System.Text.StringBuilder log = null)
		{
			var dir = Path.GetDirectoryName(typeof(StartTests).Assembly.Location);
			var psi = new ProcessStartInfo("dotnet", "\"" + Path.Combine(dir, "MilaTor.dll") + "\" -nopush") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
			psi.Environment["XDG_DATA_HOME"] = xdg;
			psi.Environment["DISPLAY"] = _display;
			var p = Process.Start(psi);
			// Without a log, output is still read and dropped, so the program never blocks on a
			// full pipe.
			DataReceivedEventHandler keep = (s, e) => { if (log != null && e.Data != null) lock (log) log.AppendLine(e.Data); };
			p.OutputDataReceived += keep;
			p.ErrorDataReceived += keep;
			p.BeginOutputReadLine();
			p.BeginErrorReadLine();
			return p;
		}

		// The app's own settings folder, with the clock taken from the system (no time server is asked).
		static string AppData(string language)
		{
			var xdg = Path.Combine(Path.GetTempPath(), "starttests-" + Guid.NewGuid().ToString("N"));
			var settings = Path.Combine(xdg, "Zalsabex", "Settings");
			Directory.CreateDirectory(settings);
			File.WriteAllText(Path.Combine(settings, "use_system_time"), "1");
			if (language != null)
				File.WriteAllText(Path.Combine(settings, "selected_language"), language);
			return xdg;
		}

		static IntPtr FindWindow(IntPtr d, string title)
		{
			XQueryTree(d, XDefaultRootWindow(d), out _, out _, out var children, out var n);
			try {
				for (int i = 0; i < n; i++) {
					var w = Marshal.ReadIntPtr(children, i * IntPtr.Size);
					if (XFetchName(d, w, out var name) != 0 && name != IntPtr.Zero) {
						// The title is copied before XFree releases it.
						var s = Marshal.PtrToStringAnsi(name);
						XFree(name);
						if (s == title)
							return w;
					}
				}
			} finally {
				if (children != IntPtr.Zero) XFree(children);
			}
			return IntPtr.Zero;
		}

		// Counts the pixels of the label's corner of the window that are much brighter than the panel behind them.
		static int TextPixels(IntPtr d, IntPtr w)
		{
			var img = XGetImage(d, w, 0, 0, 200, 60, ulong.MaxValue, 2 /* ZPixmap */);
			if (img == IntPtr.Zero) return 0;
			int n = 0;
			for (int y = 0; y < 60; y++)
				for (int x = 0; x < 200; x++) {
					var p = XGetPixel(img, x, y);
					// Red and green must both exceed 0xc0; blue is not checked.
					if (((p >> 16) & 0xff) > 0xc0 && ((p >> 8) & 0xff) > 0xc0)
						n++;
				}
			XDestroyImage(img);
			return n;
		}

		[Fact]
		public void Program_ShowsTheLabelOfTheShippedUi_AndEndsWithZeroWhenItsWindowIsClosed()
		{
			var d = XOpenDisplay(_display);
			Assert.NotEqual(IntPtr.Zero, d);
			using (var p = Start(AppData(null))) {
				try {
					var w = IntPtr.Zero;
					var text = 0;
					// The window is searched for until found, then sampled until text shows, the
					// program exits or 30 s pass.
					for (var clk = Stopwatch.StartNew(); clk.ElapsedMilliseconds < 30000 && text == 0 && !p.HasExited; Thread.Sleep(200)) {
						if (w == IntPtr.Zero)
							w = FindWindow(d, "MilaTor");
						if (w != IntPtr.Zero)
							text = TextPixels(d, w);
					}
					Assert.NotEqual(IntPtr.Zero, w);
					Assert.True(text > 20, "no text pixels where the label is");

					// With no window manager on this server, the test sends the close request a
					// window manager would send: WM_PROTOCOLS carrying WM_DELETE_WINDOW in the
					// first data word.
					var ev = new XClientMessageEvent { type = 33 /* ClientMessage */, window = w, message_type = XInternAtom(d, "WM_PROTOCOLS", false), format = 32, l0 = (long)XInternAtom(d, "WM_DELETE_WINDOW", false) };
					// With an empty event mask, the event goes to the client that created the
					// window.
					XSendEvent(d, w, false, 0, ref ev);
					XFlush(d);
					Assert.True(p.WaitForExit(20000), "the program did not end when its window was closed");
					Assert.Equal(0, p.ExitCode);
				} finally {
					// If an assertion failed, the program is still running and is killed here.
					if (!p.HasExited) p.Kill();
					XCloseDisplay(d);
				}
			}
		}

		[Fact]
		public void Program_WithALanguageItHasNoUiFor_FailsToLoadTheUi_AndExitsWithOne()
		{
			var log = new System.Text.StringBuilder();
			using (var p = Start(AppData("xx"), log)) {
				try {
					Assert.True(p.WaitForExit(30000), "the program did not end");
					// The parameterless wait also waits until the redirected output has been read
					// to its end, so the log is complete before it is searched.
					p.WaitForExit();
					Assert.Equal(1, p.ExitCode);
					Assert.Contains("Failed to load ui: File not found: ui_xx.broox", log.ToString());
				} finally {
					if (!p.HasExited) p.Kill();
				}
			}
		}
	}
}
