using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using QuameRio;
using Xunit;
using Zendazo;
using Zendazo.Runtime;

namespace MilaTor.Tests
{
	// One window and GL context per process (zalsabex): the UI is loaded once by BrooLoader on its own
	// thread, which then runs the engine's main loop; tests hand their work to that thread (DeviceTarget.Post).
	public class EngineFixture : IDisposable
	{
		public const string Broox = @"<ui>
 <font name='14-regular' fontname='NotoSans-Regular' size='14'/>
 <font name='big' fontname='NotoSans-Regular' size='28'/>
 <style name='btn' background='#202020' font='14-regular' color='#ffffff' padding='0,0,0,0'><when state='pressed' padding='4,4,4,4'/></style>
 <defaultstyle forwidget='button' style='btn'/>
 <gradientimagedrawable name='grad73' image='white' gravity='fill' color1='#ff0000' color2='#0000ff' direction='7-3'/>
 <component name='main'>
  <vpanel name='mainpanel' spacing='5'>
   <label name='l1' text='One'/>
   <label name='l2' text='Two'/>
   <button name='b1' text='Go'/>
  </vpanel>
 </component>
 <window name='wv' hidden='true' padding='10,20,10,20'>
  <vpanel name='v' spacing='5'>
   <label name='v1' text='One'/>
   <label name='v2' text='Two' gravity='topright' size='200,auto'/>
   <button name='vb' text='Go' gravity='topcenter' size='100,30'/>
  </vpanel>
 </window>
 <window name='wh' hidden='true'>
  <hpanel name='h' spacing='4'>
   <label name='h1' text='One' size='100,auto'/>
   <label name='h2' text='Two' gravity='bottomleft' size='fill,auto'/>
   <button name='hb' text='Go' margin='0,0,6,0'/>
  </hpanel>
 </window>
 <window name='wb' hidden='true'>
  <boxpanel name='b' orientation='horizontal' padding='10,0,10,0'><label name='b1' text='Low' gravity='bottomleft'/></boxpanel>
 </window>
 <window name='ww' hidden='true'>
  <wrappanel name='w' spacing='10' vspacing='5'>
   <label name='w1' text='A' size='300,40'/><label name='w2' text='B' size='300,40'/><label name='w3' text='C' size='300,40'/><label name='w4' text='D' size='300,40'/>
  </wrappanel>
 </window>
 <window name='wl' hidden='true'>
  <list name='list' rowheight='30' spacing='2'><row><label text='row'/></row></list>
 </window>
 <window name='wi' hidden='true'>
  <vpanel name='iv'>
   <button name='ib' text='Press' size='200,40'/>
   <scrollpanel name='is' size='fill,100'><vpanel><label text='a' size='fill,400'/></vpanel></scrollpanel>
  </vpanel>
 </window>
</ui>";

		public readonly string Dir = Path.Combine(Path.GetTempPath(), "enginetests-" + Guid.NewGuid().ToString("N"));
		public Engine Engine;
		public Window Window;
		public LoadContext LoadContext;
		public UiScriptObject Ui;
		Exception _died;

		public EngineFixture()
		{
			Directory.CreateDirectory(Dir);
			File.WriteAllText(Path.Combine(Dir, "ui.broox"), Broox);
			// the atlas: a list of scales, a spec, and the image holding the single pixel
			File.WriteAllText(Path.Combine(Dir, "ui_atlas.list"), "1\n");
			var img = Enumerable.Repeat((byte)255, 16 + 8 * 8 * 4).ToArray(); // the engine's raw RGBA format, 8x8
			"BROORAW\0\0\0\0\b\0\0\0\b".Select((ch, i) => img[i] = (byte)ch).ToArray();
			File.WriteAllBytes(Path.Combine(Dir, "ui.raw"), img);
			File.WriteAllText(Path.Combine(Dir, "ui_atlas@1x.spec"), Path.Combine(Dir, "ui.raw") + ",0,0,1,1,a,s,1,___1x1\n");

			Exception err = null;
			using (var ready = new ManualResetEventSlim())
			{
				var t = new Thread(() => {
					try
					{
						string e;
						if (!BrooLoader.Load(false, Path.Combine(Dir, "ui.broox"), typeof(EngineFixture).Assembly.Location,
							Path.Combine(Dir, "ui"), out Engine, out Window, out LoadContext, out e))
							throw new Exception(e);
						Ui = Engine.UI;
					}
					catch (Exception e) { err = e; }
					ready.Set();
					if (err != null)
						return;
					try { Engine.GuiMainLoop(); }
					catch (Exception e) { _died = e; }
				}) { IsBackground = true, Name = "gui" };
				t.Start();
				Assert.True(ready.Wait(30000), "BrooLoader.Load did not finish");
			}
			if (err != null)
				throw new Exception("loading the UI failed", err);
		}

		// Runs f on the GUI thread and hands back its result (or its exception).
		public T On<T>(Func<T> f)
		{
			var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
			Engine.DeviceTarget.Post(() => {
				try { tcs.SetResult(f()); }
				catch (Exception e) { tcs.SetException(e); }
			});
			if (!tcs.Task.Wait(10000))
				throw new TimeoutException("the GUI thread did not answer" + (_died != null ? ": " + _died : ""));
			return tcs.Task.Result;
		}

		public void On(Action a) { On(() => { a(); return 0; }); }

		public T Get<T>(string kind, string name)
		{
			return On(() => { object o; return LoadContext.ZendazoContext.TryGetObject(kind, name, out o) ? (T)o : default(T); });
		}

		public static Widget Find(Widget w, string name)
		{
			if (w.RawName == name)
				return w;
			return w.AllChildren.Select(c => Find(c, name)).FirstOrDefault(c => c != null);
		}

		// Shows the window, lays it out, runs f, hides it again.
		public T Shown<T>(string window, Func<WindowWidget, T> f)
		{
			var w = Get<WindowWidget>("window", window);
			return On(() => {
				w.Visible = true;
				try { Engine.Update(); return f(w); }
				finally { w.Visible = false; Engine.Update(); }
			});
		}

		public void Dispose()
		{
			try { Directory.Delete(Dir, true); } catch (IOException) { }
		}
	}

	[CollectionDefinition("engine")]
	public class EngineCollection : ICollectionFixture<EngineFixture>
	{
	}

	[Collection("engine")]
	public class EngineLoadTests
	{
		readonly EngineFixture _f;
		public EngineLoadTests(EngineFixture f) { _f = f; }

		[Fact(Timeout = 20000)]
		public async Task LoadsComponentFontStyleAndPanel()
		{
			await Task.Yield();
			var c = _f.Get<Component>("component", "main");
			Assert.NotNull(c);
			Assert.Same(c, _f.On(() => _f.Ui.constmethod_get_component_by_name("main")));
			var panel = Assert.IsType<VerticalBoxPanel>(c.Widget);
			Assert.Equal(new[] { "l1", "l2", "b1" }, panel.DebugChildren.Select(w => w.RawName));
			Assert.IsType<ButtonWidget>(EngineFixture.Find(panel, "b1"));
			var font = _f.On(() => _f.Engine.GetFont("14-regular"));
			Assert.Equal("14-regular", font.Name);
			Assert.NotNull(_f.On(() => StyleRoot.GetStyle(_f.LoadContext, "btn")));
			Assert.Equal("btn", DefaultStyle.GetDefaultStyle(_f.LoadContext, "button"));
			Assert.Null(_f.On(() => _f.Ui.constmethod_get_component_by_name("nosuch")));
		}
	}

	[Collection("engine")]
	public class EngineLayoutTests
	{
		readonly EngineFixture _f;
		public EngineLayoutTests(EngineFixture f) { _f = f; }

		static (int X, int Y, int W, int H) R(Widget root, string name) { var w = EngineFixture.Find(root, name); return (w.Location.X, w.Location.Y, w.Size.Width, w.Size.Height); }

		[Fact(Timeout = 20000)]
		public async Task VerticalPanelStacksWithPaddingSpacingAndGravity()
		{
			await Task.Yield();
			// window padding is top,right,bottom,left; the panel fills the rest, children stack 5 apart
			var r = _f.Shown("wv", w => new[] { R(w, "v"), R(w, "v1"), R(w, "v2"), R(w, "vb") });
			Assert.Equal((20, 10, 1024 - 40, 768 - 20), r[0]);
			Assert.Equal((20, 10, 984, r[1].H), r[1]);
			Assert.True(r[1].H > 10);
			Assert.Equal((20 + 984 - 200, r[1].Y + r[1].H + 5, 200, r[1].H), r[2]);
			Assert.Equal((20 + (984 - 100) / 2, r[2].Y + r[2].H + 5, 100, 30), r[3]);
		}

		[Fact(Timeout = 20000)]
		public async Task HorizontalPanelFillsAndMargins()
		{
			await Task.Yield();
			var r = _f.Shown("wh", w => new[] { R(w, "h1"), R(w, "h2"), R(w, "hb") });
			// hb keeps its measured width and the full height less its bottom margin; h2 takes what is left
			Assert.Equal((1024 - r[2].W, 0, r[2].W, 768 - 6), r[2]);
			Assert.Equal(100, r[0].W);
			Assert.Equal((768 - r[0].H) / 2, r[0].Y);
			Assert.Equal((104, 768 - r[1].H, r[2].X - 4 - 104, r[1].H), r[1]);
			// a <boxpanel> (its widget type is its kind): bottom gravity keeps the child above the bottom padding
			var b = _f.Shown("wb", w => R(w, "b1"));
			Assert.Equal((0, 768 - 10 - b.H), (b.X, b.Y));
		}

		[Fact(Timeout = 20000)]
		public async Task WrapPanelWrapsRows()
		{
			await Task.Yield();
			var r = _f.Shown("ww", w => new[] { "w1", "w2", "w3", "w4" }.Select(n => R(w, n)).ToArray());
			Assert.All(r, x => Assert.Equal((300, 40), (x.W, x.H)));
			Assert.Equal(new[] { 0, 310, 620 }, r.Take(3).Select(x => x.X));
			Assert.All(r.Take(3), x => Assert.Equal(r[0].Y, x.Y));
			Assert.Equal((0, r[0].Y + 40 + 5), (r[3].X, r[3].Y));
		}

		[Fact(Timeout = 20000)]
		public async Task ListLaysOutARowPerItem()
		{
			await Task.Yield();
			var list = (ListWidget)EngineFixture.Find(_f.Get<WindowWidget>("window", "wl"), "list");
			var data = new ListDataSource<string>(new[] { "a", "b", "c" });
			_f.On(() => list._datasourceeq = data);
			var rows = _f.Shown("wl", w => list.AllChildren.Where(c => c.ReallyVisible).Select(c => (c.Location.Y, c.Size.Height)).ToArray());
			Assert.Equal(new[] { (0, 30), (32, 30), (64, 30) }, rows);
			_f.On(() => data.Add("d"));
			Assert.Equal(4, _f.Shown("wl", w => list.AllChildren.Count(c => c.ReallyVisible)));
		}
	}

	[Collection("engine")]
	public class EngineInputTests
	{
		readonly EngineFixture _f;
		public EngineInputTests(EngineFixture f) { _f = f; }

		class Action : IAction, IRunnableScope
		{
			public int Runs;
			public IRunnableScope CreateScope() { return this; }
			public void Set(string name, object value) { }
			public void Run() { Runs++; }
		}

		// what the engine does on a touch at x,y: hit test its node tree, then hand the hits to TouchNode
		static HitList Hits(Engine e, int x, int y) { return RenderHelper.HitTest(e.RootRenNode, x, y, HitFlags.None); }

		[Fact(Timeout = 20000)]
		public async Task ClickHoverPressAndScroll()
		{
			await Task.Yield();
			var win = _f.Get<WindowWidget>("window", "wi");
			var b = EngineFixture.Find(win, "ib");
			var sp = (ScrollPanel)EngineFixture.Find(win, "is");
			var click = new Action();
			var enter = new Action();
			b.ClickAction = click;
			b.EnterAction = enter;
			var r = _f.On(() => {
				win.Visible = true;
				try
				{
					_f.Engine.Update();
					_f.Engine.Render();
					int x = b.Location.X + 10, y = 10;
					var hits = Hits(_f.Engine, x, y);
					var res = new System.Collections.Generic.List<object> { hits[0].Widget };
					TouchNode.DoMouseHover(hits, new MouseEnterEvent { X = x, Y = y, Hits = hits });
					res.Add(b.Hovered);
					TouchNode.DoTouchStart(hits, new TouchStartEvent { X = x, Y = y, Hits = hits });
					res.Add(b.Pressed);
					TouchNode.DoTouchDone(hits, new TouchDoneEvent { X = x, Y = y, Hits = hits });
					res.Add(b.Pressed);
					TouchNode.DoMouseHover(null, new MouseEnterEvent());
					res.Add(b.Hovered);
					// drag the scroll panel's content up by 60
					hits = Hits(_f.Engine, 10, 100);
					res.Add(hits[hits.Count - 2].Widget);
					TouchNode.DoTouchStart(hits, new TouchStartEvent { X = 10, Y = 100, Hits = hits });
					for (y = 90; y >= 40; y -= 10)
						TouchNode.DoTouchMove(hits, new TouchMoveEvent { X = 10, Y = y, Hits = hits });
					TouchNode.DoTouchDone(hits, new TouchDoneEvent { X = 10, Y = 40, Hits = hits });
					res.Add(sp.property_scroll_position);
					return res;
				}
				finally { win.Visible = false; _f.Engine.Update(); }
			});
			Assert.Same(b, r[0]);
			Assert.Equal(new object[] { true, true, false, false }, r.Skip(1).Take(4));
			Assert.Equal(1, click.Runs);
			Assert.Equal(1, enter.Runs);
			Assert.True((int)r[6] > 0, "scroll position " + r[6]);
		}
	}

	[Collection("engine")]
	public class EngineTimerTests
	{
		readonly EngineFixture _f;
		public EngineTimerTests(EngineFixture f) { _f = f; }

		[Fact(Timeout = 20000)]
		public async Task TimersFireOnceAndRepeat()
		{
			await Task.Yield();
			int once = 0, rep = 0;
			var done = new SemaphoreSlim(0);
			UiScriptObject.TimerCancel cancel = null;
			_f.On(() => {
				_f.Ui.method_add_timer_once(20, () => { once++; done.Release(); });
				cancel = _f.Ui.method_add_timer_repeating(10, () => { if (++rep == 3) done.Release(); });
			});
			Assert.True(done.Wait(5000) && done.Wait(5000), "timers did not fire");
			_f.On(() => cancel.method_cancel());
			var n = _f.On(() => rep);
			Thread.Sleep(50);
			Assert.Equal(1, _f.On(() => once));
			Assert.Equal(n, _f.On(() => rep));
		}

		[Fact(Timeout = 20000)]
		public async Task AnimatorsReachTheirEndValues()
		{
			await Task.Yield();
			Assert.All(new[] { "linear", "quadratic_inout", "cubic_out", "sinusoidal_in", "exponential_out", "circular_inout", "back_out", "elastic_out" },
				t => { var tw = Tween.Get(t); Assert.Equal(0, tw.GetPos(0), 3); Assert.Equal(1, tw.GetPos(1), 3); });
			Assert.Throws<Exception>(() => Tween.Get("nosuch"));
			var ended = new ManualResetEventSlim();
			_f.On(() => _f.Ui.method_animate_variable("anim", 2, 10, _f.Ui.method_new_animation_group(), 50, "quadratic_in", () => ended.Set()));
			Assert.True(ended.Wait(5000), "animation did not end");
			var vars = _f.LoadContext.ZendazoContext.GlobalScope.GetType().GetField("_vars", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			Assert.Equal(10.0, _f.On(() => ((System.Collections.Generic.Dictionary<string, object>)vars.GetValue(_f.LoadContext.ZendazoContext.GlobalScope))["anim"]));
		}
	}

	[Collection("engine")]
	public class EngineStyleTests
	{
		readonly EngineFixture _f;
		public EngineStyleTests(EngineFixture f) { _f = f; }

		[Fact(Timeout = 20000)]
		public async Task PressedStyleAppliesItsPadding()
		{
			await Task.Yield();
			// hb's width is its text plus the padding of its style, 4 more on each side when pressed
			var hb = EngineFixture.Find(_f.Get<WindowWidget>("window", "wh"), "hb");
			var w = _f.Shown("wh", _ => {
				var before = hb.Size.Width;
				hb.Pressed = true;
				_f.Engine.Update();
				var pressed = hb.Size.Width;
				hb.Pressed = false;
				_f.Engine.Update();
				return new[] { before, pressed, hb.Size.Width };
			});
			Assert.Equal(new[] { w[0], w[0] + 8, w[0] }, w);
		}

		[Fact(Timeout = 20000)]
		public async Task MeasureTextAndTweenColor()
		{
			await Task.Yield();
			var m = _f.On(() => new[] { _f.Ui.constmethod_measure_text("Hello", "14-regular", false, -1, 0, 0), _f.Ui.constmethod_measure_text("Hello", "big", false, -1, 0, 0),
				_f.Ui.constmethod_measure_text("Hello Hello Hello", "14-regular", false, 60, 0, 0), _f.Ui.constmethod_measure_text("", "14-regular", false, -1, 0, 0),
				_f.Ui.constmethod_measure_text("[u]Hello[/]", "14-regular", true, -1, 0, 0) });
			var sz = m.Select(t => (Width: Convert.ToInt32(t[0]), Height: Convert.ToInt32(t[1]))).ToArray();
			Assert.True(sz[0].Width > 0 && sz[0].Height > 0);
			Assert.True(sz[1].Width > sz[0].Width * 3 / 2 && sz[1].Height > sz[0].Height);
			Assert.True(sz[2].Width <= 60 && sz[2].Height > sz[0].Height);
			Assert.Equal((0, 0), sz[3]);
			Assert.Equal(sz[0], sz[4]); // a bare underline tag takes no value
			Assert.Equal("#FF7F7F7F", _f.Ui.constmethod_tween_color("#000000", "#ffffff", 0.5));
			Assert.Equal("#00FF0000", _f.Ui.constmethod_tween_color("#ffff0000", "#00ff0000", 1));
		}

		[Fact]
		public void SelectionAddRemoveToggle()
		{
			var byref = _f.Ui.method_new_selection_group();
			string a = "x", b = new string('x', 1);
			byref.Add(a, "t");
			byref.Add(b, "t");
			Assert.Equal(2, byref.property_count);
			byref.Toggle(a, "t");
			Assert.False(byref.Contains(a));
			Assert.True(byref.subscript_get(b));
			byref.Toggle(a, "u"); // another type starts a new selection
			Assert.Equal(new object[] { a }, byref.Cast<object>());
			Assert.Equal("u", byref.property_type);
			byref.method_remove(a);
			Assert.Equal(0, byref.property_count);
			var byvalue = _f.Ui.method_new_selection_group2();
			byvalue.Add(a, null);
			Assert.True(byvalue.Contains(b));
		}
	}
}
