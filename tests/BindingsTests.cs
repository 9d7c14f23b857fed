using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Eldelin.Broker.Api;
using Eldelin.Client;
using Eldelin.Client.Models;
using QuameRio;
using Xunit;
using Zendazo.Runtime;

namespace MilaTor.Tests
{
	// What the UI scripts do with C# objects: through 007's type adapters in MilaTor.bindings.dll (found beside
	// the program, as BrooLoader finds it) and the runtime's Binding.
	public class BindingsTests
	{
		/// <summary>
		/// Loaded once by path from the test's output folder and shared by every context made here,
		/// so all tests use the same adapter types.
		/// </summary>
		internal static readonly Assembly Bindings = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "MilaTor.bindings.dll"));

		internal static ZendazoContext Context()
		{
			// A bare "<ui/>" document with no arguments is enough to get a Binding; no real UI is
			// loaded.
			return new ZendazoContext(new MemoryStream(Encoding.UTF8.GetBytes("<ui/>")), new string[0], Bindings);
		}

		static Value V(object o) { return Value.Make(o); }

		// A script function that keeps its arguments and answers with what f makes of them.
		static Function Fn(ZendazoContext cx, List<object[]> calls, Func<ArgList, object> f = null)
		{
			// Only the first two arguments are kept. A missing one indexes past the end of args,
			// and that exception is swallowed so its slot stays null: a one-argument call records
			// [x, null].
			return new Function(cx, args => {
				var a = new object[2];
				for (int i = 0; i < 2; i++)
					try { a[i] = args[i].Object; } catch (ArgumentOutOfRangeException) { }
				// The call is recorded before f runs, so it is counted even if f throws.
				calls.Add(a);
				// With no f, the script receives a null value back.
				return V(f == null ? null : f(args));
			});
		}

		// A script reads an album and a zone, pauses the zone and hears of the change while subscribed.
		[Fact]
		public void CoreObjectsReadCallAndNotify()
		{
			var cx = Context();
			var b = cx.Binding;
			var library = new Library { Broker = new Eldelin.Broker.Api.Root { BrokerId = "local" } };
			AlbumBase album = null;
			library.AddAlbum(new AlbumLite { Title = "Kind of Blue" }, (e, a) => album = a);
			// Script names are snake_case, and numbers come back as double, so a count of 1 is
			// compared as 1.0.
			Assert.Equal("Kind of Blue", b.GetProperty(album, "title").Object);
			Assert.Equal(1.0, b.GetProperty(library, "album_count").Object);

			var zone = new Transport { Zones = new List<Zone>() }.AddZone("Kitchen");
			Assert.Equal("Kitchen", b.GetProperty(zone, "name").Object);
			var changed = new List<object>();
			cx.Changed += changed.Add;
			b.Subscribe(zone);
			b.CallMethod(zone, "pause");
			Assert.Equal("paused", b.GetProperty(zone, "state").Object);
			// Only changes made while subscribed reach Changed. The pause adds the zone once, and
			// the stop after Unsubscribe adds nothing.
			Assert.Equal(new object[] { zone }, changed);
			b.Unsubscribe(zone);
			b.CallMethod(zone, "stop");
			Assert.Single(changed);
			// An unknown property on a core object throws rather than reading as null.
			Assert.Throws<MissingMemberException>(() => b.GetProperty(zone, "nosuch"));
		}

		// A script sets a focus filter and asks the root for an album, with a script function as the callback.
		[Fact]
		public void ClientModelsTakeScriptCallbacks()
		{
			var cx = Context();
			var b = cx.Binding;
			var core = new Eldelin.Broker.Api.Root { BrokerId = "local" };
			core.Library = new Library { Broker = core };
			AlbumBase added = null;
			core.Library.AddAlbum(new AlbumLite { Title = "Giant Steps" }, (e, a) => added = a);
			// Broker is the same core whose library holds the album, so get_album can find it.
			var root = new RootBase("Zalsabex", false, null, null, null) { Broker = core };

			var focus = b.CallMethod(root, "new_album_focus").Object;
			Assert.IsType<AlbumFocus>(focus);
			Assert.Null(b.GetProperty(focus, "album_title_filter").Object);
			b.SetProperty(focus, "album_title_filter", V("giant"));
			Assert.Equal("giant", b.GetProperty(focus, "album_title_filter").Object);

			var calls = new List<object[]>();
			// The callback gets (error, value): got[0] is the error, got[1] the album.
			b.CallMethod(root, "get_album", V(((AlbumLite)added).LibraryAlbumId), V(Fn(cx, calls)));
			var got = Assert.Single(calls);
			Assert.Null(got[0]);
			Assert.Equal("Giant Steps", b.GetProperty(got[1], "title").Object);

			// An unknown id answers with a non-null error and no album; calls[1] is this second
			// call.
			b.CallMethod(root, "get_album", V(999), V(Fn(cx, calls)));
			Assert.NotNull(calls[1][0]);
			Assert.Null(calls[1][1]);
		}

		// A transport bar follows the zone's state and keeps its shuffle; an album row reads an album that reaches
		// the browser after it was made.
		[Fact]
		public void TransportBarAndAlbumRowReadTheCore()
		{
			var cx = Context();
			var b = cx.Binding;
			var zone = new Transport { Zones = new List<Zone>() }.AddZone("Kitchen");
			// Both visibilities are read fresh on each call, so every assert sees the zone's
			// current state.
			Func<object[]> playpause = () => new[] { b.GetProperty(zone, "play_visibility").Object, b.GetProperty(zone, "pause_visibility").Object };
			zone.State = "playing";
			Assert.Equal(new object[] { false, true }, playpause());
			b.CallMethod(zone, "pause");
			Assert.Equal(new object[] { true, false }, playpause());
			// A stopped zone shows like a paused one: play visible, pause hidden.
			b.CallMethod(zone, "stop");
			Assert.Equal(new object[] { true, false }, playpause());
			var changed = new List<object>();
			cx.Changed += changed.Add;
			b.Subscribe(zone);
			b.SetProperty(zone, "shuffle", V(true));
			Assert.Equal(true, b.GetProperty(zone, "shuffle").Object);
			Assert.Equal(new object[] { zone }, changed);

			var core = new Eldelin.Broker.Api.Root { BrokerId = "local" };
			core.Library = new Library { Broker = core };
			// The browser is made before the album is added; the count of 1 shows it follows the
			// library afterwards.
			var browser = b.CallMethod(new RootBase("Zalsabex", false, null, null, null) { Broker = core }, "new_album_browser").Object;
			var miles = new PerformerLite { Name = "Miles Davis" };
			core.Library.AddAlbum(new AlbumLite { Title = "Kind of Blue", ReleaseDate = new DateTime(1959, 8, 17), MainPerformers = new List<PerformerLite> { miles } }, null);
			Assert.Equal(1.0, b.GetProperty(browser, "count").Object);
			// Subscript 0 gives a row, and its "data" is the album.
			var album = b.GetProperty(b.GetSubscript(browser, V(0)).Object, "data").Object;
			Assert.Equal(new DateTime(1959, 8, 17), b.GetProperty(album, "date").Object);
			Assert.Equal("Miles Davis", b.GetProperty(album, "performed_by").Object);
		}

		// Script lists and maps: count, subscript, add, remove, map with a script function, and a list handed
		// to C# as an IList<int>.
		[Fact]
		public void RuntimeContainersThroughTheirAdapters()
		{
			var cx = Context();
			var b = cx.Binding;
			var list = new BrooList(new[] { V(1), V(2) });
			b.CallMethod(list, "add", V(3));
			Assert.Equal(3.0, b.GetProperty(list, "count").Object);
			Assert.Equal(2.0, b.GetSubscript(list, V(1)).Object);
			// remove takes a value, not an index: [1,2,3] becomes [2,3], so by_value maps 3 to
			// index 1.
			b.CallMethod(list, "remove", V(1));
			Assert.Equal(1.0, b.GetSubscript(b.GetProperty(list, "by_value").Object, V(3)).Object);

			var calls = new List<object[]>();
			// map calls the script function once per element, turning 2 and 3 into 4.0 and 6.0;
			// script numbers arrive as double.
			var doubled = (BrooList)b.CallMethod(list, "map", V(Fn(cx, calls, a => (double)a[0].Object * 2))).Object;
			Assert.Equal(new object[] { 4.0, 6.0 }, new[] { doubled[0], doubled[1] });
			Assert.Equal(2, calls.Count);

			// This C# view writes through to the script list: adding 7 makes the script count 3.
			var ints = (IList<int>)CreateHelpers.el(b, list);
			ints.Add(7);
			Assert.Equal(new[] { 2, 3, 7 }, ints);
			Assert.Equal(3.0, b.GetProperty(list, "count").Object);

			var map = new BrooMap(new[] { "a" }, new[] { V("x") });
			// Setting a property on a map adds a key, so count goes from 1 to 2.
			b.SetProperty(map, "b", V("y"));
			Assert.Equal("y", b.GetSubscript(map, V("b")).Object);
			Assert.Equal(2.0, b.GetProperty(map, "count").Object);
			b.CallMethod(map, "remove", V("a"));
			Assert.Equal(false, b.CallMethod(map, "contains", V("a")).Object);
			// After remove, a missing key reads as null here, unlike the zone's
			// MissingMemberException.
			Assert.Null(b.GetProperty(map, "a").Object);
		}
	}

	// A script sets and reads a text input's text and resets it through the [Exported] InputWidget::ActionHandlerArgs.
	[Collection("engine")]
	public class BindingsEngineTests
	{
		readonly EngineFixture _f;
		public BindingsEngineTests(EngineFixture f) { _f = f; }

		/// <summary>
		/// xUnit applies Timeout only to async tests, hence the async body.
		/// </summary>
		[Fact(Timeout = 20000)]
		public async Task WidgetPropertyAndExportedMethod()
		{
			await Task.Yield();
			var b = BindingsTests.Context().Binding;
			// The widget is made and used only inside _f.On, and the values are returned out of it
			// to be asserted.
			var r = _f.On(() => {
				var w = new TextInputWidget(_f.Engine, _f.LoadContext);
				b.SetProperty(w, "text", Value.Make("hello"));
				var text = b.GetProperty(w, "text").Object;
				var changed = b.GetProperty(w, "changed").Object;
				var args = new InputWidget.actionhandlerargs { Self = w, Text = "hello", Submitted = true };
				var submitted = b.GetProperty(args, "submitted").Object;
				// reset clears both the args' text and the widget's text, so both read null
				// afterwards.
				b.CallMethod(args, "reset");
				return new[] { text, changed, submitted, b.GetProperty(w, "text").Object, b.GetProperty(args, "text").Object };
			});
			Assert.Equal(new object[] { "hello", true, true, null, null }, r);
		}
	}
}
