using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using QuameRio;
using QuameRio.OpenGL;
using Xunit;
using Zendazo.Runtime;

namespace MilaTor.Tests
{
	// The window and GL context are the engine collection's (EngineFixture: one per process, loaded by
	// BrooLoader on a GUI thread that runs GuiMainLoop). This adds an atlas and a window of its own.
	public static class Drawn
	{
		public static EngineFixture F;
		public static ZendazoContext Context;
		public static WindowWidget Main, Bare;

		// The atlas: a list of scales (the 2x is above the window's scale 1 and 0.5 below it, so 1x is
		// taken), the 1x spec, and one BROORAW image of four 8x8 squares: white, green, blue, yellow.
		public static readonly uint[] AtlasColors = { 0xffffffff, 0xff00ff00, 0xffff0000, 0xff00ffff };

		static void WriteAtlas(string dir)
		{
			File.WriteAllText(Path.Combine(dir, "ui_atlas.list"), "2\n1\n0.5\n");
			File.WriteAllText(Path.Combine(dir, "ui_atlas@1x.spec"),
				"atlas0.raw,2,2,1,1,-,-,1,___1x1\natlas0.raw,0,0,8,8,-,-,1,white\natlas0.raw,8,0,8,8,-,-,1,green\natlas0.raw,16,0,8,8,a,-,1,blue\n");
			int w = 32, h = 8;
			var b = new byte[16 + w * h * 4];
			Encoding.ASCII.GetBytes("BROORAW\0").CopyTo(b, 0);
			b[11] = (byte)w;
			b[15] = (byte)h;
			for (int i = 0; i < w * h; i++)
				BitConverter.GetBytes(AtlasColors[i % w / 8]).CopyTo(b, 16 + i * 4);
			File.WriteAllBytes(Path.Combine(dir, "atlas0.raw"), b);
		}

		const string Broox = @"<broox>
  <font name='drawing' fontname='NotoSans-Regular' size='24'/>
  <window name='drawing' hidden='true'>
    <vpanel name='panel' background='#2060c0'>
      <label name='title' font='drawing' text='MilaTor' color='#ffffff'/>
      <hpanel name='images'>
        <image name='green' image='green'/>
        <image name='blue' image='blue'/>
      </hpanel>
      <label name='grad' text='' size='40,40' background='grad73'/>
    </vpanel>
  </window>
  <font name='bare' fontname='NotoSans-Regular' size='21'/>
  <window name='bare' hidden='true'><label name='nobg' font='bare' text='A' color='#ffffff'/></window>
</broox>";

		public static void Load(EngineFixture f)
		{
			lock (typeof(Drawn))
			{
				if (F != null)
					return;
				var dir = Path.Combine(f.Dir, "drawing");
				Directory.CreateDirectory(dir);
				WriteAtlas(dir);
				f.On(() =>
				{
					f.LoadContext.LoadAtlas(dir, "ui");
					Context = new ZendazoContext(new MemoryStream(Encoding.UTF8.GetBytes(Broox)), new[] { "QuameRio" }, null);
					Context.InjectDependency("engine", f.Engine);
					Context.InjectDependency("loadcontext", f.LoadContext);
					object o;
					Context.TryGetObject("window", "drawing", out o);
					Main = (WindowWidget)o;
					Context.TryGetObject("window", "bare", out o);
					Bare = (WindowWidget)o;
				});
				F = f;
			}
		}

		// Polls cond on the GUI thread until it holds (bounded).
		public static bool WaitFor(Func<bool> cond, int ms = 10000)
		{
			var sw = Stopwatch.StartNew();
			while (!F.On(cond))
			{
				if (sw.ElapsedMilliseconds > ms)
					return false;
				Thread.Sleep(20);
			}
			return true;
		}

		public static Widget Find(string name)
		{
			return EngineFixture.Find(Main, name);
		}
	}

	// A frame read back from the window's back buffer, before it is swapped.
	public class Frame
	{
		public int Width, Height;
		byte[] _px;

		// Called on the GUI thread.
		public static unsafe Frame Render(EngineFixture fx)
		{
			var f = new Frame();
			fx.Engine.Update();
			fx.Engine.Render();
			f.Width = (int)(fx.Window.RenderAreaSize.Width * fx.Window.ScaleFactor);
			f.Height = (int)(fx.Window.RenderAreaSize.Height * fx.Window.ScaleFactor);
			f._px = new byte[f.Width * f.Height * 4];
			fixed (byte* p = f._px)
				Gl.glReadPixels(0, 0, f.Width, f.Height, Gl.GL_RGBA, Gl.GL_UNSIGNED_BYTE, (IntPtr)p);
			fx.Engine.DeviceTarget.End();
			return f;
		}

		// The pixel at x, y (from the top left) as 0xAABBGGRR, like the atlas colours.
		public uint At(int x, int y)
		{
			return BitConverter.ToUInt32(_px, ((Height - 1 - y) * Width + x) * 4);
		}

		public IEnumerable<uint> In(Widget w)
		{
			for (int y = w.Location.Y; y < w.Location.Y + w.Size.Height; y++)
				for (int x = w.Location.X; x < w.Location.X + w.Size.Width; x++)
					yield return At(x, y);
		}
	}

	[Collection("engine")]
	public class DrawingTests
	{
		const uint PanelColor = 0xffc06020; // #2060c0 as read back
		readonly EngineFixture _f;

		public DrawingTests(EngineFixture f)
		{
			_f = f;
			Drawn.Load(f);
		}

		// Shows the drawing window while f runs (on the test thread), then hides it again.
		void Shown(Action f)
		{
			_f.On(() => { Drawn.Main.Visible = true; });
			try { f(); }
			finally { _f.On(() => { Drawn.Main.Visible = false; _f.Engine.Update(); }); }
		}

		// The X window of this process, for xdotool.
		static string XWindow()
		{
			var id = Xdotool("search --name ^MilaTor$").Trim().Split('\n')[0];
			Assert.False(string.IsNullOrEmpty(id), "no X window named MilaTor");
			return id;
		}

		static string Xdotool(string args)
		{
			var psi = new ProcessStartInfo("xdotool", args) { RedirectStandardOutput = true, UseShellExecute = false };
			using (var p = Process.Start(psi))
			{
				var o = p.StandardOutput.ReadToEnd();
				Assert.True(p.WaitForExit(10000), "xdotool " + args);
				return o;
			}
		}

		// A script action (the click handler a UI file would give) that counts its runs.
		class CountingAction : IAction, IRunnableScope
		{
			public int Runs;
			public object Args;
			public IRunnableScope CreateScope() { return this; }
			public void Set(string name, object value) { if (name == "args") Args = value; }
			public void Run() { Runs++; }
		}

		[Fact(Timeout = 30000)]
		public async Task WindowOpensWithContextAndShaders()
		{
			await Task.Yield();
			var dt = _f.Engine.DeviceTarget;
			Assert.Contains("OpenGL ES", dt.CapabilitiesString);
			Assert.Contains("Running in OpenGL ES mode", dt.CapabilitiesString);
			_f.On(() => _f.Window.Show());
			Assert.True(_f.Window.Visible);
			// it is as big as the X window the stand-in opened, and a window widget fills it
			var geo = Xdotool("getwindowgeometry " + XWindow());
			var size = _f.On(() => _f.Window.RenderAreaSize);
			Assert.Contains(string.Format("Geometry: {0}x{1}", (int)(size.Width * _f.Window.ScaleFactor), (int)(size.Height * _f.Window.ScaleFactor)), geo);
			Shown(() => Assert.True(Drawn.WaitFor(() => Drawn.Main.Size == size)));
		}

		[Fact(Timeout = 30000)]
		public async Task FrameShowsPanelColourLabelTextAndImage()
		{
			await Task.Yield();
			Widget title = Drawn.Find("title"), green = Drawn.Find("green"), panel = Drawn.Find("panel");
			Shown(() =>
			{
				var f = _f.On(() => Frame.Render(_f));
				// the panel's colour below the label and images
				Assert.Equal(PanelColor, f.At(panel.Size.Width / 2, panel.Size.Height - 10));
				// white text on the panel colour inside the label
				Assert.InRange(f.In(title).Count(c => (c & 0xff) > 0xc0), 20, title.Size.Width * title.Size.Height / 2);
				Assert.Equal(Drawn.AtlasColors[1], f.At(green.Location.X + 4, green.Location.Y + 4));
				// a 7-3 gradient: red (color1) at the bottom left, blue (color2) at the top right
				var g = Drawn.Find("grad");
				uint bl = f.At(g.Location.X + 2, g.Location.Y + g.Size.Height - 3), tr = f.At(g.Location.X + g.Size.Width - 3, g.Location.Y + 2);
				Assert.True((bl & 0xff) > 0xe0 && (bl >> 16 & 0xff) < 0x20 && (tr & 0xff) < 0x20 && (tr >> 16 & 0xff) > 0xe0, bl.ToString("x") + " " + tr.ToString("x"));
			});
			// a label with no background anywhere, drawn first in its frame from a font texture no frame has used yet
			var nobg = (LabelBase)EngineFixture.Find(Drawn.Bare, "nobg");
			var bare = _f.On(() =>
			{
				Drawn.Bare.Visible = true;
				Frame.Render(_f); // the last batch so far: text, neither smoothed nor wrapped
				_f.Engine.FontTextureManager = new FontTextureManager();
				nobg.property_text = "MilaTor";
				Gl.glClear(Gl.GL_COLOR_BUFFER_BIT);
				try { return Frame.Render(_f); }
				finally { Drawn.Bare.Visible = false; _f.Engine.Update(); }
			});
			Assert.True(bare.In(nobg).Count(c => (c & 0xff) > 0xc0) > 20, "no text drawn where nothing has a background");
		}

		[Fact(Timeout = 30000)]
		public async Task AtlasImagesAreDrawnAtTheirPlaces()
		{
			await Task.Yield();
			var icon = _f.On(() => _f.LoadContext.GetIcon("blue"));
			Assert.Equal(8, icon.Size.Width);
			Widget green = Drawn.Find("green"), blue = Drawn.Find("blue");
			Shown(() =>
			{
				var f = _f.On(() => Frame.Render(_f));
				// every pixel of each image is its square of the atlas (the BROORAW header is not in the pixels)
				Assert.All(f.In(green), c => Assert.Equal(Drawn.AtlasColors[1], c));
				Assert.All(f.In(blue), c => Assert.Equal(Drawn.AtlasColors[2], c));
				Assert.Equal(green.Location.X + 8, blue.Location.X);
				// and only there
				Assert.Equal(PanelColor, f.At(blue.Location.X + 8, blue.Location.Y + 4));
			});
		}

		[Fact(Timeout = 60000)]
		public async Task ClickKeyAndResizeReachTheWidgets()
		{
			await Task.Yield();
			var click = new CountingAction();
			var keys = new List<string>();
			Widget title = Drawn.Find("title"), panel = Drawn.Find("panel");
			_f.On(() =>
			{
				title.ClickAction = click;
				title.Dirty(); // as when a UI file gives it: the label now takes touches
				_f.Ui.method_register_key_press_handler(ev => { keys.Add(ev.Key); return true; });
			});
			var win = XWindow();
			Shown(() =>
			{
				try
				{
					Assert.True(Drawn.WaitFor(() => title.Size.Height > 0));
					int x = 0, y = 0;
					_f.On(() => { x = title.Location.X + title.Size.Width / 2; y = title.Location.Y + title.Size.Height / 2; });
					Xdotool(string.Format("mousemove --window {0} {1} {2} click 1", win, x, y));
					Assert.True(Drawn.WaitFor(() => click.Runs == 1), "the click did not reach the label's click action");
					Assert.Equal(x - title.Location.X, Assert.IsAssignableFrom<clickeventargs>(click.Args).property_x);

					Xdotool("key --window " + win + " Up");
					Assert.True(Drawn.WaitFor(() => keys.Contains("UP")), "the key did not reach the key handler");

					Xdotool("windowsize " + win + " 800 600");
					Assert.True(Drawn.WaitFor(() => panel.Size.Width == 800 && panel.Size.Height == 600), "no relayout at the new size");
					var f = _f.On(() => Frame.Render(_f));
					Assert.Equal(800, f.Width);
					Assert.Equal(PanelColor, f.At(790, 590));
				}
				finally
				{
					Xdotool("windowsize " + win + " 1024 768");
					Assert.True(Drawn.WaitFor(() => panel.Size.Width == 1024));
				}
			});
		}
	}
}
