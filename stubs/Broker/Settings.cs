// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class AdditionalImageRetrievalStatus
	{
		public bool IsStalledOnNetwork { get; set; }
	}

	public enum AnalysisSpeed
	{
	}

	public class BackgroundOperation
	{
		public event Action<BackgroundOperation> Changed;
		public bool CanDisplayItemCounts { get; set; }
		public int CompletedItems { get; set; }
		public string KeyName { get; set; }
		public int TotalItems { get; set; }
	}

	public class BackgroundStatus
	{
		public event Action<BackgroundStatus> Changed;
		public bool IsInitializing { get; set; }
		public bool IsWorking { get; set; }
	}

	public class BackgroundStatusWithProgress
	{
		public int CompletedItems { get; set; }
		public int TotalItems { get; set; }
	}

	public class BackgroundWork
	{
		public event Action<BackgroundWork> Changed;
		public AdditionalImageRetrievalStatus AdditionalImageRetrieval { get; set; }
		public BackgroundStatus AudioAnalysis { get; set; }
		public BackgroundStatus BackgroundOperations { get; set; }
		public ServiceLibrarySyncStatus DeezerLibrarySync { get; set; }
		public ImportStatus Import { get; set; }
		public MetadataImprovementStatus MetadataImprovement { get; set; }
		public BackgroundStatus MetadataUpdate { get; set; }
		public BackgroundStatus ReIdentify { get; set; }
		public BackgroundStatus ReTagExtract { get; set; }
		public ServiceLibrarySyncStatus RhapsodyLibrarySync { get; set; }
		public ServiceLibrarySyncStatus TidalLibrarySync { get; set; }
	}

	public class BackupDestination
	{
	}

	public enum BackupStatus
	{
	}

	public class ImportLocationInfo
	{
		public event Action<ImportLocationInfo> Changed;
		public long FreeSpaceMb { get; set; }
		public long TotalSpaceMb { get; set; }
	}

	public class ImportStatus
	{
		public int IdentifiedItems { get; set; }
		public int ImportedItems { get; set; }
		public int TotalItems { get; set; }
	}

	public class LoadStatus
	{
		public event Action<LoadStatus> Changed;
		public bool IsBackupInProgress { get; set; }
		public bool IsLibraryLoadFailed { get; set; }
		public bool IsLibraryLoadIncompatible { get; set; }
		public bool IsLibraryLoading { get; set; }
		public bool IsLibraryUpgradingDatabase { get; set; }
		public bool IsStartup { get; set; }
		public bool IsTransportLoading { get; set; }
	}

	public class Location
	{
		public event Action<Location> Changed;
		public string Category { get; set; }
		public StorageConfig Config { get; set; }
		public ImportLocationInfo ImportInfo { get; set; }
		public bool IsEnabled { get; set; }
		public bool IsOnline { get; set; }
		public bool IsScanning { get; set; }
		public string LocationId { get; set; }
		public int MusicFileCount { get; set; }
		public string Name { get; set; }
		public string OfflineReason { get; set; }
		public int ScannedFileCount { get; set; }
		public bool SupportsEnableDisable { get; set; }
		public bool SupportsForceScan { get; set; }
		public bool SupportsImport { get; set; }
		public bool SupportsLocationEdit { get; set; }
		public bool SupportsOptionsEdit { get; set; }
		public bool SupportsRealTimeWatching { get; set; }
		public bool SupportsRemove { get; set; }
		public string Type { get; set; }
	}

	// C# lets no class declare a member named as itself; the adapters read Locations.Locations, so it is inherited.
	public class LocationsBase
	{
		public IList<Location> Locations { get; set; }
	}

	public class Locations : LocationsBase
	{
		public event Action<Locations> Changed;
		public IList<string> DefaultIgnorePatterns { get; set; }
		public string ITunesDefaultLibraryPath { get; set; }
		public Location ImportLocation { get; set; }
		public IList<Location> ImportLocations { get; set; }
		public bool IsITunesSupported { get; set; }
		public void SetImportLocation(Location value) { ImportLocation = value; Changed?.Invoke(this); }
	}

	public class MetadataImprovementStatus
	{
		public bool IsStalledOnNetwork { get; set; }
		public string State { get; set; }
	}

	public class RestoreItem
	{
		public string BackupName { get; set; }
		public DateTime Date { get; set; }
		public string Description { get; set; }
		public string MachineId { get; set; }
		public string MachineName { get; set; }
	}

	public class ServiceLibrarySyncStatus
	{
	}

	public class Settings
	{
		public event Action<Settings> Changed;
		public AnalysisSpeed AnalysisSpeed { get; set; }
		public AnalysisSpeed AnalysisSpeedDefault { get; set; }
		public bool AnalysisSupported { get; set; }
		public string DeviceClass { get; set; }
		public DeviceType DeviceType { get; set; }
		public bool EnableMeridianStreaming { get; set; }
		public bool EnableMeridianStreamingDefault { get; set; }
		public bool EnableMeridianStreamingSupported { get; set; }
		public bool EnableServer { get; set; }
		public bool EnableServerDefault { get; set; }
		public bool EnableServerSupported { get; set; }
		public bool EnableSqueezebox { get; set; }
		public bool EnableSqueezeboxDefault { get; set; }
		public bool EnableSqueezeboxSupported { get; set; }
		public string MachineName { get; set; }
		public string MachineNameDefault { get; set; }
		public bool NetworkHasSqueezeboxActivity { get; set; }
		public AnalysisSpeed OnDemandAnalysisSpeed { get; set; }
		public AnalysisSpeed OnDemandAnalysisSpeedDefault { get; set; }
		public bool OnDemandAnalysisSpeedSupported { get; set; }
		public int ParallelAnalysis { get; set; }
		public int ParallelAnalysisDefault { get; set; }
		public double ParallelAnalysisMaxValue { get; set; }
		public bool ParallelAnalysisSupported { get; set; }
		public string UpdateMode { get; set; }
		public string UpdateModeDefault { get; set; }
		public bool UpdatesSupported { get; set; }
		public void SetAnalysisSpeed(AnalysisSpeed value) { AnalysisSpeed = value; Changed?.Invoke(this); }
		public void SetEnableMeridianStreaming(bool value) { EnableMeridianStreaming = value; Changed?.Invoke(this); }
		public void SetEnableServer(bool value) { EnableServer = value; Changed?.Invoke(this); }
		public void SetEnableSqueezebox(bool value) { EnableSqueezebox = value; Changed?.Invoke(this); }
		public void SetOnDemandAnalysisSpeed(AnalysisSpeed value) { OnDemandAnalysisSpeed = value; Changed?.Invoke(this); }
		public void SetParallelAnalysis(int value) { ParallelAnalysis = value; Changed?.Invoke(this); }
	}

	public class StorageConfig
	{
		public bool IgnoreItunes { get; set; }
		public IList<string> IgnorePatterns { get; set; }
		public bool IgnorePlaylists { get; set; }
		public Location Location { get; set; }
		public double RescanDelay { get; set; }
	}

	public enum UpdateMode
	{
	}

	public class Updates
	{
		public event Action<Updates> Changed;
		public Version AvailableVersion { get; set; }
		public Version CurrentVersion { get; set; }
		public int Progress { get; set; }
		public string Status { get; set; }
		public void CheckForUpdates() { Status = "The stand-in core cannot check for updates."; Changed?.Invoke(this); }
		public void DownloadAndInstall() { Status = "The stand-in core cannot install updates."; Changed?.Invoke(this); }
		public void DownloadAndInstallAndRelaunch() { Status = "The stand-in core cannot install updates."; Changed?.Invoke(this); }
		public void Relaunch() { /* needs the real core or its servers; the stand-in has none */ }
	}

	public class Version
	{
		public string Branch { get; set; }
		public string DisplayValue { get; set; }
		public int MachineValue { get; set; }
	}

	public enum AppType
	{
		Mobile,
	}

	public enum DeviceType
	{
		MilaTor,
	}
}
