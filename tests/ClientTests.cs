using System.Collections.Generic;
using Eldelin.Broker.Api;
using Eldelin.Client;
using Eldelin.Client.Models;
using Xunit;
using Root = Eldelin.Broker.Api.Root;

namespace MilaTor.Tests
{
	public class ClientTests
	{
		/// <summary>
		/// Builds a core whose library points back at it, with one album per title in the order
		/// given; the browser lists them in that same order.
		/// </summary>
		static Root _Core(params string[] titles)
		{
			var core = new Root { BrokerId = "local" };
			core.Library = new Library { Broker = core };
			foreach (var t in titles)
				core.Library.AddAlbum(new AlbumLite { Title = t }, null);
			return core;
		}

		/// <summary>
		/// Reads titles in browser order; every element must wrap an AlbumLite, or the casts throw.
		/// </summary>
		static List<string> _Titles(BrowserBase browser)
		{
			var titles = new List<string>();
			for (int i = 0; i < browser.Count; i++)
				titles.Add(((AlbumLite)((BrowserBase.ElementBase)browser[i]).ObjectData).Title);
			return titles;
		}

		// The album browser lists the core's albums; a filter set on its focus narrows them and tells subscribers.
		[Fact]
		public void AlbumBrowserFollowsItsFocus()
		{
			var root = new RootBase("Zalsabex", false, null, null, null) { Broker = _Core("Kind of Blue", "Blue Train", "Giant Steps") };
			Assert.IsType<AlbumFocus>(root.method_new_album_focus());
			var browser = (Browser<AlbumLite, AlbumFocus>)root.method_new_album_browser();
			Assert.Equal(new[] { "Kind of Blue", "Blue Train", "Giant Steps" }, _Titles(browser));

			int changes = 0;
			browser.Changed += s => changes++;
			// "blue" matches both "Kind of Blue" and "Blue Train", so the filter ignores case;
			// setting it once raises Changed exactly once.
			browser.property_focus.property_album_title_filter = "blue";

			Assert.Equal(new[] { "Kind of Blue", "Blue Train" }, _Titles(browser));
			Assert.Equal(1, changes);
		}

		// Without a core the browser holds nothing, and a query answers through its error callback.
		[Fact]
		public void WithoutCoreQueriesAnswerWithError()
		{
			var root = new RootBase("Zalsabex", false, null, null, null);
			Assert.Equal(0, ((BrowserBase)root.method_new_album_browser()).Count);
			string error = null;
			// The callback has run by the time method_get_album returns, since error is checked
			// right after.
			root.method_get_album(1, (err, album) => error = err);
			Assert.NotNull(error);
		}

		// Selected elements are what the browser hands on.
		[Fact]
		public void SelectionHandsOnTheSelectedAlbums()
		{
			var root = new RootBase("Zalsabex", false, null, null, null) { Broker = _Core("Kind of Blue", "Giant Steps") };
			var browser = (Browser<AlbumLite, AlbumFocus>)root.method_new_album_browser();
			// Index 1 is "Giant Steps", the second title given to _Core.
			browser.SelectToggle((BrowserBase.ElementBase)browser[1], false);
			IList<AlbumLite> selected = null;
			browser.method_get_selected_items(items => selected = items);
			Assert.Equal("Giant Steps", Assert.Single(selected).Title);
		}

		// A back-to-app link (x-callback-url) names the app and the way back.
		[Fact]
		public void BackToAppUrlIsParsed()
		{
			var root = new RootBase("Zalsabex", false, null, null, null);
			// Query values are percent-decoded: %20 gives a space and %3A%2F%2F gives "://".
			root._ParseBackToAppUrl("zalsabex://x-callback-url/open?x-source=Other%20App&x-success=other%3A%2F%2Fback");
			Assert.Equal("Other App", root.property_back_to_app_name);
			Assert.Equal("other://back", root.property_back_to_app_url);
		}
	}
}
