// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class BrokerConfig
	{
		public static readonly string ZalsabexDiscoveryServiceId = "Zalsabex";
		public static readonly string ZalsabexMachineType = "Zalsabex";

		public BrokerConfig(AppType apptype) { AppType = apptype; }

		public AppType AppType { get; private set; }
		public Guid UniqueId { get; set; } = Guid.NewGuid();
		public bool AdditionalImagesSupported { get; set; }
		public bool AnalysisSupported { get; set; }
		public string ImagesDirectoryName { get; set; }
		public DeviceType DeviceType { get; set; }
		public bool UpdateMetadataSupported { get; set; }
		public bool SoodSupported { get; set; }
		public bool ServerSupported { get; set; }
		public bool ServerDefault { get; set; }
		public bool IHeartRadioSupported { get; set; }
		public bool DeezerSupported { get; set; }
		public bool RhapsodySupported { get; set; }
		public bool TuneInSupported { get; set; }
		public bool TidalSupported { get; set; }
		public string BrokerDiscoveryServiceId { get; set; }
		public string BrokerMachineType { get; set; }
	}

	public class Broker
	{
		public event Action<Broker> Changed;
		public Accounts Accounts { get; set; }
		public AppType AppType { get; set; }
		public BackgroundWork BackgroundWork { get; set; }
		public IList<BackupDestination> Backups { get; set; }
		public string BrokerId { get; set; }
		public ClientData ClientData { get; set; }
		public Dropbox Dropbox { get; set; }
		public string FirmwareDisplayVersion { get; set; }
		public string HardwareModel { get; set; }
		public string HardwareSerialNumber { get; set; }
		public string HardwareVendor { get; set; }
		public bool Is64Bit { get; set; }
		public Library Library { get; set; }
		public LoadStatus LoadStatus { get; set; }
		public Locations Locations { get; set; }
		public string MachineId { get; set; }
		public string Name { get; set; }
		public Radio Radio { get; set; }
		public Settings Settings { get; set; }
		public Sharing Sharing { get; set; }
		public Songkick Songkick { get; set; }
		public Tidal Tidal { get; set; }
		public Transport Transport { get; set; }
		public Updates Updates { get; set; }
		public string VendorSoftwareDisplayVersion { get; set; }
		public ZalsabexApi ZalsabexApi { get; set; }
		public string ZalsabexOSDisplayVersion { get; set; }
		public void Relaunch() { /* needs the real core or its servers; the stand-in has none */ }
	}

	// The root of the API that Core.Create builds: the local broker itself.
	public class Root : Broker
	{
	}

	public class Library
	{
		public event Action<Library> Changed;
		public int AlbumCount { get; set; }
		public int AlbumsWithCovers { get; set; }
		public int AlbumsWithExtendedMetadata { get; set; }
		public int AlbumsWithReview { get; set; }
		public Broker Broker { get; set; }
		public int ClassicalComposerCount { get; set; }
		public int ComposerCount { get; set; }
		public int CreditCount { get; set; }
		public int DuplicateAlbumCount { get; set; }
		public bool FirstRun { get; set; }
		public int HiddenAlbumCount { get; set; }
		public int HiddenTrackCount { get; set; }
		public int HiddenWorkCount { get; set; }
		public bool IsGenreMappingSupported { get; set; }
		public bool IsPerformerMappingSupported { get; set; }
		public bool IsSettingsSupported { get; set; }
		public bool IsSkippedFilesSupported { get; set; }
		public bool IsWorkMappingSupported { get; set; }
		public int MainPerformerCount { get; set; }
		public int MainPerformerCountIncludingHidden { get; set; }
		public int MainPerformersWithBiography { get; set; }
		public int MainPerformersWithExtendedMetadata { get; set; }
		public int MainPerformersWithImages { get; set; }
		public int MaxTracksInDatabase { get; set; }
		public int PerformanceCount { get; set; }
		public int PerformerCount { get; set; }
		public int PerformersWithBiography { get; set; }
		public int PerformersWithExtendedMetadata { get; set; }
		public int PerformersWithImages { get; set; }
		public bool SupportsSetMainImage { get; set; }
		public bool SupportsVirtualHistoryQuery { get; set; }
		public int TrackCount { get; set; }
		public int TracksInDatabase { get; set; }
		public int TracksWithExtendedMetadata { get; set; }
		public int TracksWithLyrics { get; set; }
		public int WorkCount { get; set; }

		readonly List<AlbumLite> _albums = new List<AlbumLite>();
		long _nextalbumid = 1;

		public void AddAlbum(AlbumLite album, Action<string, AlbumBase> done)
		{
			lock (_albums) {
				album.LibraryAlbumId = _nextalbumid++;
				if (album.AlbumId == null) album.AlbumId = album.LibraryAlbumId.ToString(System.Globalization.CultureInfo.InvariantCulture);
				album.Broker = Broker;
				_albums.Add(album);
				AlbumCount = _albums.Count;
			}
			Changed?.Invoke(this);
			done?.Invoke(null, album);
		}

		public void GetAlbum(long libraryalbumid, Action<string, AlbumLite> done)
		{
			AlbumLite found;
			lock (_albums) found = _albums.Find(a => a.LibraryAlbumId == libraryalbumid);
			if (found == null) done("No album " + libraryalbumid + " in the library", null);
			else done(null, found);
		}

		public void FindAlbums(string text, Action<string, IList<AlbumLite>> done)
		{
			List<AlbumLite> found;
			lock (_albums) found = _albums.FindAll(a => a.Title != null && a.Title.IndexOf(text ?? "", StringComparison.OrdinalIgnoreCase) >= 0);
			done(null, found);
		}
	}
}

namespace Eldelin.Broker.Modules
{
	using Eldelin.Broker.Api;

	public static class Core
	{
		public static Root Api { get; private set; }

		public static void Create(BrokerConfig config)
		{
			var root = new Root {
				AppType = config.AppType,
				BrokerId = config.UniqueId.ToString(),
				Transport = new Transport { Zones = new List<Zone>() },
				Settings = new Settings {
					DeviceType = config.DeviceType,
					AnalysisSupported = config.AnalysisSupported,
					EnableServerSupported = config.ServerSupported,
					EnableServer = config.ServerDefault,
					EnableServerDefault = config.ServerDefault,
				},
				LoadStatus = new LoadStatus { IsStartup = true },
			};
			root.Library = new Library { Broker = root, FirstRun = true };
			if (config.TidalSupported) root.Tidal = new Tidal();
			Api = root;
		}

		public static void Init()
		{
			if (Api == null) throw new InvalidOperationException("Core.Create was not called");
			Api.LoadStatus.IsStartup = false;
		}
	}
}

namespace Eldelin
{
	public static class BrokerMessagesCore
	{
		// Registers the binary messages the program holds (002's metadata messages).
		public static void Init() { MetadataMessages.Init(); }
	}
}
