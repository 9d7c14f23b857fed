// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class AirPlayAudioDevice : AudioDevice
	{
		public event Action<AirPlayAudioDevice> Changed;
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public bool DisableVolume { get; set; }
		public Endpoint Endpoint { get; set; }
		public string IPAddress { get; set; }
		public bool IsEnabled { get; set; }
		public string Model { get; set; }
		public bool RequiresPassword { get; set; }
		public bool RequiresVerification { get; set; }
		public bool SupportsDisableVolume { get; set; }
		public void SetDisableVolume(bool value) { DisableVolume = value; Changed?.Invoke(this); }
		public void StartPin() { /* needs a device; the stand-in commands none */ }
	}

	public class AudioDevice
	{
		public string BridgedDeviceName { get; set; }
		public string BridgedProductState { get; set; }
		public string Name { get; set; }
		public Product Product { get; set; }
		public string ProductState { get; set; }
	}

	public class AudioDeviceCommonConfig
	{
		public bool SupportsDspConfig { get; set; }
	}

	public class AudioDeviceSetup
	{
		public event Action<AudioDeviceSetup> Changed;
		public string AlwaysExclusiveMode { get; set; }
		public Product BridgedProduct { get; set; }
		public string Devialet_BufferSize { get; set; }
		public IList<int> Devialet_SupportedBufferSizes { get; set; }
		public string Devialet_SupportsBufferSize { get; set; }
		public AudioDevice Device { get; set; }
		public DsdStrategy DsdStrategy { get; set; }
		public bool EnableMQACoreDecoder { get; set; }
		public bool EnableStereoChannelMapping { get; set; }
		public string ExclusiveMode { get; set; }
		public IList<ExternalSourceControl> ExternalSourceControls { get; set; }
		public bool HasUnsavedChanges { get; set; }
		public bool IsPrivate { get; set; }
		public IList<string> MQACapabilities { get; set; }
		public int MaxBitsPerSample { get; set; }
		public int MaxDsdSampleRateMultiplier { get; set; }
		public int MaxSampleRateMultiplier { get; set; }
		public int OutputChannels { get; set; }
		public string OutputMixing { get; set; }
		public Product Product { get; set; }
		public string RAAT_BufferSize { get; set; }
		public int RAAT_ClockMasterPriority { get; set; }
		public bool RAAT_DisableMQADeviceSupport { get; set; }
		public string RAAT_EventDrivenMode { get; set; }
		public bool RAAT_ForceMaxVolume { get; set; }
		public string RAAT_IntegerMode { get; set; }
		public string RAAT_NastyFormatProbe { get; set; }
		public IList<int> RAAT_SupportedBufferSizes { get; set; }
		public string RAAT_SupportsBufferSize { get; set; }
		public bool RAAT_SupportsClockMasterPriority { get; set; }
		public bool RAAT_SupportsDisableMQADeviceSupport { get; set; }
		public string RAAT_SupportsEventDrivenMode { get; set; }
		public bool RAAT_SupportsForceMaxVolume { get; set; }
		public string RAAT_SupportsIntegerMode { get; set; }
		public string RAAT_SupportsNastyFormatProbe { get; set; }
		public bool RAAT_SupportsSyncAdjustment { get; set; }
		public string RAAT_SupportsUseMaxBufferSize { get; set; }
		public string RAAT_SupportsUsePowerOfTwoBufferSize { get; set; }
		public double RAAT_SyncAdjustment { get; set; }
		public string RAAT_UseMaxBufferSize { get; set; }
		public string RAAT_UsePowerOfTwoBufferSize { get; set; }
		public double ResyncDelay { get; set; }
		public int Squeezebox_Brightness { get; set; }
		public string Squeezebox_InactiveDisplay { get; set; }
		public string Squeezebox_NowPlayingDisplay { get; set; }
		public string Squeezebox_NowPlayingDisplay2 { get; set; }
		public IList<string> Squeezebox_SupportedInactiveDisplayValues { get; set; }
		public IList<string> Squeezebox_SupportedNowPlayingDisplay2Values { get; set; }
		public IList<string> Squeezebox_SupportedNowPlayingDisplayValues { get; set; }
		public IList<string> Squeezebox_SupportedTimeZoneValues { get; set; }
		public bool Squeezebox_SupportsBrightness { get; set; }
		public bool Squeezebox_SupportsInactiveDisplay { get; set; }
		public bool Squeezebox_SupportsNowPlayingDisplay { get; set; }
		public bool Squeezebox_SupportsNowPlayingDisplay2 { get; set; }
		public bool Squeezebox_SupportsTimeZone { get; set; }
		public bool Squeezebox_SupportsUse24HourClock { get; set; }
		public bool Squeezebox_SupportsUseFlacCompression { get; set; }
		public string Squeezebox_TimeZone { get; set; }
		public bool Squeezebox_Use24HourClock { get; set; }
		public bool Squeezebox_UseFlacCompression { get; set; }
		public IList<string> SupportedDsdStrategies { get; set; }
		public IList<string> SupportedMQACapabilities { get; set; }
		public IList<int> SupportedMaxBitsPerSample { get; set; }
		public IList<int> SupportedMaxDsdSampleRateMultipliers { get; set; }
		public IList<int> SupportedMaxSampleRateMultipliers { get; set; }
		public IList<string> SupportedOutputChannels { get; set; }
		public IList<string> SupportedOutputMixing { get; set; }
		public IList<string> SupportedVolumeControls { get; set; }
		public bool SupportsBridgedProduct { get; set; }
		public bool SupportsDsdStrategy { get; set; }
		public bool SupportsEnableMQACoreDecoder { get; set; }
		public bool SupportsEnableStereoChannelMapping { get; set; }
		public string SupportsExclusiveMode { get; set; }
		public bool SupportsExternalSourceControls { get; set; }
		public bool SupportsIsPrivate { get; set; }
		public IList<string> SupportsMQACapabilities { get; set; }
		public bool SupportsMaxBitsPerSample { get; set; }
		public bool SupportsMaxDsdSampleRateMultiplier { get; set; }
		public bool SupportsMaxSampleRateMultiplier { get; set; }
		public bool SupportsOutputChannels { get; set; }
		public bool SupportsOutputMixing { get; set; }
		public bool SupportsProduct { get; set; }
		public bool SupportsResyncDelay { get; set; }
		public bool SupportsSwapRearAndSurroundChannels { get; set; }
		public bool SupportsVolumeControl { get; set; }
		public bool SupportsVolumeLimits { get; set; }
		public int SwapRearAndSurroundChannels { get; set; }
		public string VolumeControl { get; set; }
		public double VolumeHardLimitMax { get; set; }
		public double VolumeHardLimitMin { get; set; }
		public double? VolumeSoftLimit { get; set; }
	}

	public class AudioDeviceVolumeControl
	{
		public DeviceType DeviceType { get; set; }
		public string DeviceUniqueId { get; set; }
		public string DisplayName { get; set; }
		public string ExtensionDisplayName { get; set; }
		public string ExtensionPublisher { get; set; }
		public string Type { get; set; }
	}

	public class CastAudioDevice : AudioDevice
	{
		public event Action<CastAudioDevice> Changed;
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public string ConfigUrl { get; set; }
		public bool DisableVolume { get; set; }
		public Endpoint Endpoint { get; set; }
		public string IPAddress { get; set; }
		public bool IsEnabled { get; set; }
		public string Model { get; set; }
		public string Serial { get; set; }
		public bool SupportsDisableVolume { get; set; }
		public string Version { get; set; }
		public void SetDisableVolume(bool value) { DisableVolume = value; Changed?.Invoke(this); }
	}

	public class DevialetAudioDevice : AudioDevice
	{
		public event Action<DevialetAudioDevice> Changed;
		public int? BufferSize { get; set; }
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public bool DisableVolume { get; set; }
		public Endpoint Endpoint { get; set; }
		public bool FirmwareUpdateRecommended { get; set; }
		public string IPAddress { get; set; }
		public bool IsEnabled { get; set; }
		public int? MaxSampleRateMultiplier { get; set; }
		public string Model { get; set; }
		public string NetworkMode { get; set; }
		public int SignalStrengthBars { get; set; }
		public double SignalStrengthDbM { get; set; }
		public IList<int> SupportedBufferSizes { get; set; }
		public IList<int> SupportedMaxSampleRateMultipliers { get; set; }
		public bool SupportsBufferSize { get; set; }
		public bool SupportsDisableVolume { get; set; }
		public bool SupportsMaxSampleRateMultiplier { get; set; }
		public string Version { get; set; }
		public void SetBufferSize(int? value) { BufferSize = value; Changed?.Invoke(this); }
		public void SetDisableVolume(bool value) { DisableVolume = value; Changed?.Invoke(this); }
		public void SetMaxSampleRateMultiplier(int? value) { MaxSampleRateMultiplier = value; Changed?.Invoke(this); }
	}

	public class DeviceDb
	{
	}

	public enum DsdStrategy
	{
	}

	public class Endpoint
	{
		public event Action<Endpoint> Changed;
		public Product BridgeProduct { get; set; }
		public string DescriptiveName { get; set; }
		public string EndpointId { get; set; }
		public bool IsAvailable { get; set; }
		public bool IsMuted { get; set; }
		public IList<Endpoint> LinkCandidates { get; set; }
		public string Name { get; set; }
		public string PrivateToMachineId { get; set; }
		public Product Product { get; set; }
		public SignalPath SignalPath { get; set; }
		public IList<SourceControl> SourceControls { get; set; }
		public bool SupportsSourceControls { get; set; }
		public bool SupportsVolumeLimits { get; set; }
		public Product TransducerProduct { get; set; }
		public string Type { get; set; }
		public string VolumeControlType { get; set; }
		public Zone Zone { get; set; }
		public void SetMute(bool value) { IsMuted = value; Changed?.Invoke(this); }
		public void SetName(string value) { Name = value; Changed?.Invoke(this); }
		public void ToggleMute() { SetMute(!IsMuted); }
	}

	public class ExternalSourceControl
	{
		public event Action<ExternalSourceControl> Changed;
		public string DisplayName { get; set; }
		public string ExtensionDisplayName { get; set; }
		public string ExtensionPublisher { get; set; }
		public string UniqueId { get; set; }
	}

	public class ExternalVolumeControl
	{
		public event Action<ExternalVolumeControl> Changed;
		public string DisplayName { get; set; }
		public string ExtensionDisplayName { get; set; }
		public string ExtensionPublisher { get; set; }
		public string UniqueId { get; set; }
	}

	public class HQPlayerAudioDevice : AudioDevice
	{
		public event Action<HQPlayerAudioDevice> Changed;
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public Endpoint Endpoint { get; set; }
		public string Hostname { get; set; }
	}

	public class KefAudioDevice : AudioDevice
	{
		public event Action<KefAudioDevice> Changed;
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public bool DisableVolume { get; set; }
		public Endpoint Endpoint { get; set; }
		public string IPAddress { get; set; }
		public bool IsEnabled { get; set; }
		public int? MaxBitsPerSample { get; set; }
		public int? MaxSampleRateMultiplier { get; set; }
		public string Model { get; set; }
		public string Serial { get; set; }
		public IList<int> SupportedMaxBitsPerSample { get; set; }
		public IList<int> SupportedMaxSampleRateMultipliers { get; set; }
		public bool SupportsDisableVolume { get; set; }
		public bool SupportsMaxBitsPerSample { get; set; }
		public bool SupportsMaxSampleRateMultiplier { get; set; }
		public string Version { get; set; }
		public void SetDisableVolume(bool value) { DisableVolume = value; Changed?.Invoke(this); }
		public void SetMaxBitsPerSample(int? value) { MaxBitsPerSample = value; Changed?.Invoke(this); }
		public void SetMaxSampleRateMultiplier(int? value) { MaxSampleRateMultiplier = value; Changed?.Invoke(this); }
	}

	public class MeridianAudioDevice : AudioDevice
	{
		public event Action<MeridianAudioDevice> Changed;
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public bool DisableVolume { get; set; }
		public Endpoint Endpoint { get; set; }
		public string IPAddress { get; set; }
		public string Model { get; set; }
		public double ResyncDelay { get; set; }
		public string Serial { get; set; }
		public bool SupportsDisableVolume { get; set; }
		public bool SupportsResyncDelay { get; set; }
		public void SetDisableVolume(bool value) { DisableVolume = value; Changed?.Invoke(this); }
		public void SetResyncDelay(double value) { ResyncDelay = value; Changed?.Invoke(this); }
	}

	public class Product
	{
		public string FriendlyName { get; set; }
		public bool IsZalsabexReady { get; set; }
		public bool IsZalsabexTested { get; set; }
		public string ManualUrl { get; set; }
		public string ModelName { get; set; }
		public Vendor Vendor { get; set; }
	}

	public class ProductCriteria
	{
		public AudioDevice AutodetectDevice { get; set; }
		public IList<Vendor> ExcludeVendors { get; set; }
		public IList<Vendor> RequireVendors { get; set; }
		public string TextFilter { get; set; }
	}

	public class RaatAudioDevice : AudioDevice
	{
		public event Action<RaatAudioDevice> Changed;
		public int? ClockMasterPriority { get; set; }
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public string ConfigUrl { get; set; }
		public bool DisableVolume { get; set; }
		public Endpoint Endpoint { get; set; }
		public string IPAddress { get; set; }
		public bool IsEnabled { get; set; }
		public bool IsNotCertified { get; set; }
		public int? MaxBitsPerSample { get; set; }
		public int? MaxDsdSampleRateMultiplier { get; set; }
		public int? MaxSampleRateMultiplier { get; set; }
		public string Model { get; set; }
		public string OutputName { get; set; }
		public string RaatVersion { get; set; }
		public double ResyncDelay { get; set; }
		public string Serial { get; set; }
		public IList<int> SupportedMaxBitsPerSample { get; set; }
		public IList<int> SupportedMaxDsdSampleRateMultipliers { get; set; }
		public IList<int> SupportedMaxSampleRateMultipliers { get; set; }
		public bool SupportsClockMasterPriority { get; set; }
		public bool SupportsDisableVolume { get; set; }
		public bool SupportsMaxBitsPerSample { get; set; }
		public bool SupportsMaxDsdSampleRateMultiplier { get; set; }
		public bool SupportsMaxSampleRateMultiplier { get; set; }
		public bool SupportsResyncDelay { get; set; }
		public bool SupportsSyncAdjustment { get; set; }
		public double SyncAdjustment { get; set; }
		public Vendor Vendor { get; set; }
		public string Version { get; set; }
		public void SetClockMasterPriority(int? value) { ClockMasterPriority = value; Changed?.Invoke(this); }
		public void SetDisableVolume(bool value) { DisableVolume = value; Changed?.Invoke(this); }
		public void SetMaxBitsPerSample(int? value) { MaxBitsPerSample = value; Changed?.Invoke(this); }
		public void SetMaxDsdSampleRateMultiplier(int? value) { MaxDsdSampleRateMultiplier = value; Changed?.Invoke(this); }
		public void SetMaxSampleRateMultiplier(int? value) { MaxSampleRateMultiplier = value; Changed?.Invoke(this); }
		public void SetResyncDelay(double value) { ResyncDelay = value; Changed?.Invoke(this); }
		public void SetSyncAdjustment(double value) { SyncAdjustment = value; Changed?.Invoke(this); }
	}

	public class RaatServer
	{
		public event Action<RaatServer> Changed;
		public string ConfigVersion { get; set; }
		public IList<RaatServerAudioDevice> Devices { get; set; }
		public string IPAddress { get; set; }
		public string MachineId { get; set; }
		public string MachineName { get; set; }
		public string Model { get; set; }
		public string OSVersion { get; set; }
		public string RaatVersion { get; set; }
		public Vendor Vendor { get; set; }
	}

	public class RaatServerAudioDevice : AudioDevice
	{
		public event Action<RaatServerAudioDevice> Changed;
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public Endpoint Endpoint { get; set; }
		public string ErrorMessage { get; set; }
		public string GlobalUniqueId { get; set; }
		public string InterfaceName { get; set; }
		public bool IsConfigured { get; set; }
		public bool IsEnabled { get; set; }
		public bool IsSecondaryDriver { get; set; }
		public bool IsSystemOutput { get; set; }
		public bool IsUsbDevice { get; set; }
		public string LocalUniqueId { get; set; }
		public string PrivateToMachineId { get; set; }
		public RaatServer RaatServer { get; set; }
		public string Status { get; set; }
		public string Type { get; set; }
		public Vendor Vendor { get; set; }
	}

	public class RaatServerAudioDeviceConfigInfo
	{
		public string Config { get; set; }
		public string ConfigInfo { get; set; }
		public string DeviceInfo { get; set; }
	}

	public class SongcastDirectAudioDevice : AudioDevice
	{
		public event Action<SongcastDirectAudioDevice> Changed;
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public string ConfigUrl { get; set; }
		public bool DisableVolume { get; set; }
		public Endpoint Endpoint { get; set; }
		public string IPAddress { get; set; }
		public bool IsEnabled { get; set; }
		public string Model { get; set; }
		public string RoomName { get; set; }
		public string Serial { get; set; }
		public bool SupportsDisableVolume { get; set; }
		public Vendor Vendor { get; set; }
		public string Version { get; set; }
		public void SetDisableVolume(bool value) { DisableVolume = value; Changed?.Invoke(this); }
	}

	public class SonosAudioDevice : AudioDevice
	{
		public event Action<SonosAudioDevice> Changed;
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public bool DisableVolume { get; set; }
		public Endpoint Endpoint { get; set; }
		public string IPAddress { get; set; }
		public bool IsEnabled { get; set; }
		public string Model { get; set; }
		public bool SupportsDisableVolume { get; set; }
		public string Version { get; set; }
		public void SetDisableVolume(bool value) { DisableVolume = value; Changed?.Invoke(this); }
	}

	public class SourceControl
	{
		public event Action<SourceControl> Changed;
		public string DisplayName { get; set; }
		public string Status { get; set; }
		public bool SupportsStandby { get; set; }
		public void Standby() { /* needs a device; the stand-in commands none */ }
		public void ToggleStandby() { /* needs a device; the stand-in commands none */ }
	}

	public class SqueezeboxAudioDevice : AudioDevice
	{
		public event Action<SqueezeboxAudioDevice> Changed;
		public int Brightness { get; set; }
		public AudioDeviceCommonConfig CommonConfig { get; set; }
		public bool DisableVolume { get; set; }
		public DsdStrategy DsdStrategy { get; set; }
		public Endpoint Endpoint { get; set; }
		public string IPAddress { get; set; }
		public string InactiveDisplay { get; set; }
		public bool IsEnabled { get; set; }
		public double MaxSampleRate { get; set; }
		public int? MaxSampleRateMultiplier { get; set; }
		public string Model { get; set; }
		public string NowPlayingDisplay { get; set; }
		public string NowPlayingDisplay2 { get; set; }
		public double ResyncDelay { get; set; }
		public IList<string> SupportedDsdStrategies { get; set; }
		public IList<string> SupportedInactiveDisplayValues { get; set; }
		public IList<string> SupportedNowPlayingDisplay2Values { get; set; }
		public IList<string> SupportedNowPlayingDisplayValues { get; set; }
		public IList<string> SupportedTimeZoneValues { get; set; }
		public bool SupportsBrightness { get; set; }
		public bool SupportsDisableVolume { get; set; }
		public bool SupportsDsdStrategy { get; set; }
		public bool SupportsInactiveDisplay { get; set; }
		public bool SupportsMaxSampleRateMultiplier { get; set; }
		public bool SupportsNowPlayingDisplay { get; set; }
		public bool SupportsNowPlayingDisplay2 { get; set; }
		public bool SupportsResyncDelay { get; set; }
		public bool SupportsTimeZone { get; set; }
		public bool SupportsUse24HourClock { get; set; }
		public bool SupportsUseFlacCompression { get; set; }
		public string TimeZone { get; set; }
		public bool Use24HourClock { get; set; }
		public bool UseFlacCompression { get; set; }
		public void SetBrightness(int value) { Brightness = value; Changed?.Invoke(this); }
		public void SetDisableVolume(bool value) { DisableVolume = value; Changed?.Invoke(this); }
		public void SetDsdStrategy(DsdStrategy value) { DsdStrategy = value; Changed?.Invoke(this); }
		public void SetInactiveDisplay(string value) { InactiveDisplay = value; Changed?.Invoke(this); }
		public void SetMaxSampleRateMultiplier(int? value) { MaxSampleRateMultiplier = value; Changed?.Invoke(this); }
		public void SetNowPlayingDisplay(string value) { NowPlayingDisplay = value; Changed?.Invoke(this); }
		public void SetNowPlayingDisplay2(string value) { NowPlayingDisplay2 = value; Changed?.Invoke(this); }
		public void SetResyncDelay(double value) { ResyncDelay = value; Changed?.Invoke(this); }
		public void SetTimeZone(string value) { TimeZone = value; Changed?.Invoke(this); }
		public void SetUse24HourClock(bool value) { Use24HourClock = value; Changed?.Invoke(this); }
		public void SetUseFlacCompression(bool value) { UseFlacCompression = value; Changed?.Invoke(this); }
	}

	public class Vendor
	{
		public string FriendlyName { get; set; }
		public string Name { get; set; }
		public string WebsiteUrl { get; set; }
	}

	public class VendorCriteria
	{
		public AudioDevice AutodetectDevice { get; set; }
		public string TextFilter { get; set; }
	}
}
