using System;
using System.Collections.Generic;
using Xunit;

using Eldelin.Broker.Api;
using Core = Eldelin.Broker.Modules.Core;

public class BrokerTests
{
	// The in-process core, started as ZalsabexMain starts it.
	static Root StartCore()
	{
		// Message types are registered before Core.Create, in the same order as at program start.
		Eldelin.BrokerMessagesCore.Init();
		var boc = new BrokerConfig(AppType.Mobile) {
			AnalysisSupported = false,
			ImagesDirectoryName = ".images_1",
			DeviceType = DeviceType.MilaTor,
			ServerSupported = false,
			BrokerDiscoveryServiceId = BrokerConfig.ZalsabexDiscoveryServiceId,
			BrokerMachineType = BrokerConfig.ZalsabexMachineType
		};
		Core.Create(boc);
		Core.Init();
		// BrokerId is the config's UniqueId, showing Core.Api belongs to this config.
		Assert.Equal(boc.UniqueId.ToString(), Core.Api.BrokerId);
		return Core.Api;
	}

	[Fact]
	public void AlbumAddedToTheLibraryIsFoundAgain()
	{
		var api = StartCore();
		Assert.Equal(AppType.Mobile, api.AppType);
		Assert.Equal(DeviceType.MilaTor, api.Settings.DeviceType);

		AlbumBase added = null;
		// AddAlbum calls back before returning, so added is set by the next line.
		api.Library.AddAlbum(new AlbumLite { Title = "Kind of Blue" }, (err, a) => { Assert.Null(err); added = a; });
		Assert.NotNull(added);
		Assert.Equal(1, api.Library.AlbumCount);

		AlbumLite found = null;
		api.Library.GetAlbum(((AlbumLite)added).LibraryAlbumId, (err, a) => { Assert.Null(err); found = a; });
		Assert.Equal("Kind of Blue", found.Title);
		Assert.Same(api, found.Broker);

		IList<AlbumLite> byTitle = null;
		api.Library.FindAlbums("blue", (err, l) => byTitle = l);
		Assert.Single(byTitle);

		string missing = null;
		// An id 1000 past a known one is expected to be unknown; the error comes back as a string,
		// not an exception.
		api.Library.GetAlbum(found.LibraryAlbumId + 1000, (err, a) => missing = err);
		Assert.NotNull(missing);
	}

	[Fact]
	public void ZoneStateChangeRaisesTheChangedEvent()
	{
		var api = StartCore();
		var zone = api.Transport.AddZone("Kitchen");
		Assert.Contains(zone, api.Transport.Zones);
		Assert.Equal("stopped", zone.State);

		var seen = new List<string>();
		zone.Changed += z => seen.Add(z.State);
		zone.Pause();
		// A second Pause leaves the state unchanged and raises nothing, so only two changes are
		// seen.
		zone.Pause();
		zone.Stop();
		Assert.Equal(new[] { "paused", "stopped" }, seen);
	}

	[Fact]
	public void PlayingAnswersThroughTheErrorCallback()
	{
		var api = StartCore();
		var zone = api.Transport.AddZone("Kitchen");
		string error = null;
		// Play reports failure as a non-empty error string and leaves the zone stopped.
		zone.Play(e => error = e);
		Assert.False(string.IsNullOrEmpty(error));
		Assert.Equal("stopped", zone.State);
	}
}
