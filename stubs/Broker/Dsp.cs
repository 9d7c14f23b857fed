// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class AudezePreset
	{
		public event Action<AudezePreset> Changed;
		public string PresetKey { get; set; }
	}

	public class AudezePresetsItem
	{
		public event Action<AudezePresetsItem> Changed;
		public string FilterType { get; set; }
		public double Mix { get; set; }
		public string Preset { get; set; }
		public IList<string> SupportedPresets { get; set; }
		public bool SupportsFilterType { get; set; }
		public bool SupportsMix { get; set; }
		public bool SupportsPreset { get; set; }
	}

	public class AudezeSpatializerItem
	{
		public event Action<AudezeSpatializerItem> Changed;
		public double BassGainDb { get; set; }
		public double CrossfeedGainDb { get; set; }
		public double DefaultBassGainDb { get; set; }
		public double DefaultCrossfeedGainDb { get; set; }
		public double DefaultDepth { get; set; }
		public double DefaultIntertemporalDistance { get; set; }
		public double DefaultResonanceFrequency { get; set; }
		public double DefaultResonanceGainDb { get; set; }
		public double Depth { get; set; }
		public string HRTF { get; set; }
		public double IntertemporalDistance { get; set; }
		public double MaxBassGainDb { get; set; }
		public double MaxCrossfeedGainDb { get; set; }
		public double MaxDepth { get; set; }
		public double MaxIntertemporalDistance { get; set; }
		public double MaxResonanceFrequency { get; set; }
		public double MaxResonanceGainDb { get; set; }
		public double MinBassGainDb { get; set; }
		public double MinCrossfeedGainDb { get; set; }
		public double MinDepth { get; set; }
		public double MinIntertemporalDistance { get; set; }
		public double MinResonanceFrequency { get; set; }
		public double MinResonanceGainDb { get; set; }
		public string Preset { get; set; }
		public double ResonanceFrequency { get; set; }
		public double ResonanceGainDb { get; set; }
		public IList<string> SupportedHRTFs { get; set; }
		public IList<string> SupportedPresets { get; set; }
		public bool SupportsBassGainDb { get; set; }
		public bool SupportsCrossfeedGainDb { get; set; }
		public bool SupportsDepth { get; set; }
		public bool SupportsHRTF { get; set; }
		public bool SupportsIntertemporalDistance { get; set; }
		public bool SupportsPreset { get; set; }
		public bool SupportsResonanceFrequency { get; set; }
		public bool SupportsResonanceGainDb { get; set; }
	}

	public class BS2BItem
	{
		public event Action<BS2BItem> Changed;
		public double CutFrequency { get; set; }
		public double FeedLevelDb { get; set; }
		public double MaxCutFrequency { get; set; }
		public double MaxFeedLevelDb { get; set; }
		public double MinCutFrequency { get; set; }
		public double MinFeedLevelDb { get; set; }
		public string Preset { get; set; }
		public IList<string> SupportedPresets { get; set; }
		public bool SupportsCutFrequency { get; set; }
		public bool SupportsFeedLevelDb { get; set; }
		public bool SupportsPreset { get; set; }
	}

	public class ConvolutionFilterParseError
	{
		public string ErrorKey { get; set; }
		public string FileName { get; set; }
		public int? LineNumber { get; set; }
		public string Value { get; set; }
	}

	public class ConvolutionFilterParseResult
	{
		public IList<ConvolutionFilterParseError> Errors { get; set; }
		public bool IsSuccess { get; set; }
	}

	public class ConvolutionItem
	{
		public event Action<ConvolutionItem> Changed;
		public string FilterName { get; set; }
	}

	public class DspChannel
	{
		public int Channel { get; set; }
		public string Name { get; set; }
	}

	public class DspConfig
	{
		public event Action<DspConfig> Changed;
		public IList<string> AddItemTypes { get; set; }
		public IList<DspConfigItem> AfterItems { get; set; }
		public bool AutoApply { get; set; }
		public IList<DspConfigItem> BeforeItems { get; set; }
		public IList<DspPreset> DspPresets { get; set; }
		public bool IsApplyPending { get; set; }
		public bool IsEnabled { get; set; }
		public IList<DspConfigItem> Items { get; set; }
		public IList<ParametricEqualizerPreset> ParametricEqualizerPresets { get; set; }
	}

	public class DspConfigItem
	{
		public event Action<DspConfigItem> Changed;
		public AudezePresetsItem AudezePresets { get; set; }
		public AudezeSpatializerItem AudezeSpatializer { get; set; }
		public BS2BItem BS2B { get; set; }
		public ConvolutionItem Convolution { get; set; }
		public HeadroomAdjustmentItem HeadroomAdjustment { get; set; }
		public bool IsEnabled { get; set; }
		public PEQItem PEQ { get; set; }
		public ParametricEqualizerItem ParametricEqualizer { get; set; }
		public SampleRateConversionItem SampleRateConversion { get; set; }
		public SpeakerSetupItem SpeakerSetup { get; set; }
		public bool SupportsRemove { get; set; }
		public bool SupportsSetEnabled { get; set; }
	}

	public class DspPreset
	{
		public event Action<DspPreset> Changed;
		public string Name { get; set; }
	}

	public class DspPresets
	{
		public IList<DspPreset> Presets { get; set; }
	}

	public class EqualizerBand
	{
		public event Action<EqualizerBand> Changed;
		public double Frequency { get; set; }
		public double MaxGainDb { get; set; }
		public double MinGainDb { get; set; }
	}

	public class EqualizerItem
	{
		public event Action<EqualizerItem> Changed;
		public IList<EqualizerBand> Bands { get; set; }
		public double MaxPreampGainDb { get; set; }
		public double MinPreampGainDb { get; set; }
	}

	public class HeadroomAdjustmentItem
	{
		public event Action<HeadroomAdjustmentItem> Changed;
		public bool ClippingIndicator { get; set; }
		public double GainDb { get; set; }
		public double GainDbStep { get; set; }
		public double MaxGainDb { get; set; }
		public double MinGainDb { get; set; }
		public bool SupportsClippingIndicator { get; set; }
		public bool SupportsGainDb { get; set; }
	}

	public class PEQChannel
	{
		public event Action<PEQChannel> Changed;
		public Channel Channel { get; set; }
		public bool IsEnabled { get; set; }
		public bool IsHidden { get; set; }
	}

	public class PEQDelay
	{
		public event Action<PEQDelay> Changed;
		public IList<PEQDelayRule> Rules { get; set; }
	}

	public class PEQDelayRule
	{
		public event Action<PEQDelayRule> Changed;
		public Channel Channel { get; set; }
		public double DelayMs { get; set; }
		public bool IsHidden { get; set; }
	}

	public class PEQFilter
	{
		public event Action<PEQFilter> Changed;
		public PEQDelay Delay { get; set; }
		public PEQGain Gain { get; set; }
		public PEQInvertPhase InvertPhase { get; set; }
		public bool IsEnabled { get; set; }
		public PEQMute Mute { get; set; }
		public PEQParametricEqualizer ParametricEqualizer { get; set; }
		public PEQRemix Remix { get; set; }
		public PEQSOS SOS { get; set; }
	}

	public class PEQGain
	{
		public event Action<PEQGain> Changed;
		public IList<Channel> Channels { get; set; }
		public double GainDb { get; set; }
	}

	public class PEQInvertPhase
	{
		public event Action<PEQInvertPhase> Changed;
		public IList<Channel> Channels { get; set; }
	}

	public class PEQItem
	{
		public event Action<PEQItem> Changed;
		public IList<string> AddFilterTypes { get; set; }
		public IList<PEQFilter> Filters { get; set; }
		public bool ShowAllChannels { get; set; }
	}

	public class PEQMute
	{
		public event Action<PEQMute> Changed;
		public IList<Channel> Channels { get; set; }
	}

	public class PEQParametricEqualizer
	{
		public event Action<PEQParametricEqualizer> Changed;
		public IList<Channel> Channels { get; set; }
	}

	public class PEQRemix
	{
		public event Action<PEQRemix> Changed;
		public IList<Channel> Channels { get; set; }
		public IList<PEQRemixRule> Rules { get; set; }
	}

	public class PEQRemixRule
	{
		public event Action<PEQRemixRule> Changed;
		public double GainDb { get; set; }
		public int InputChannel { get; set; }
		public bool InvertPhase { get; set; }
		public int OutputChannel { get; set; }
	}

	public class PEQSOS
	{
		public event Action<PEQSOS> Changed;
		public double A1 { get; set; }
		public double A2 { get; set; }
		public double B0 { get; set; }
		public double B1 { get; set; }
		public double B2 { get; set; }
		public IList<Channel> Channels { get; set; }
	}

	public class ParametricEqualizerConfig
	{
	}

	public class ParametricEqualizerItem
	{
		public event Action<ParametricEqualizerItem> Changed;
	}

	public class ParametricEqualizerPreset
	{
		public event Action<ParametricEqualizerPreset> Changed;
		public string Name { get; set; }
	}

	public class ParametricEqualizerPresets
	{
		public IList<ParametricEqualizerPreset> Presets { get; set; }
	}

	public class SampleRateConversionItem
	{
		public event Action<SampleRateConversionItem> Changed;
		public bool AllowDSDProcessing { get; set; }
		public string DSDModulator { get; set; }
		public double DsdOutputGainAdjustmentDb { get; set; }
		public double DsdOutputRate { get; set; }
		public string DsdToPcmFilter { get; set; }
		public double DsdToPcmGain { get; set; }
		public string ParallelDSDModulator { get; set; }
		public string SRCFilterType { get; set; }
		public string SampleRateConversionMode { get; set; }
		public IList<SampleRateConversionRule> SampleRateConversionRules { get; set; }
		public IList<string> SupportedDSDModulator { get; set; }
		public IList<string> SupportedDsdOutputGainAdjustmentDb { get; set; }
		public IList<int> SupportedDsdOutputRates { get; set; }
		public IList<string> SupportedDsdToPcmFilterValues { get; set; }
		public IList<string> SupportedSRCFilterType { get; set; }
		public IList<string> SupportedSampleRateConversionModes { get; set; }
		public bool SupportsAllowDSDProcessing { get; set; }
		public bool SupportsDSDModulator { get; set; }
		public bool SupportsDsdOutputGainAdjustmentDb { get; set; }
		public bool SupportsDsdOutputRate { get; set; }
		public bool SupportsDsdToPcmFilter { get; set; }
		public bool SupportsDsdToPcmGain { get; set; }
		public bool SupportsParallelDSDModulator { get; set; }
		public bool SupportsSRCFilterType { get; set; }
		public string SupportsSampleRateConversionMode { get; set; }
		public bool SupportsSampleRateConversionRules { get; set; }
	}

	public class SampleRateConversionRule
	{
		public event Action<SampleRateConversionRule> Changed;
		public double InputSampleRate { get; set; }
		public double OutputSampleRate { get; set; }
		public IList<int> SupportedOutputSampleRates { get; set; }
	}

	public class SpeakerSetupItem
	{
		public event Action<SpeakerSetupItem> Changed;
		public bool InvertPhase { get; set; }
		public IList<SpeakerSetupRule> Speakers { get; set; }
		public bool SupportsInvertPhase { get; set; }
	}

	public class SpeakerSetupRule
	{
		public event Action<SpeakerSetupRule> Changed;
		public Channel Channel { get; set; }
		public double ComputedDelayMs { get; set; }
		public double DistanceCm { get; set; }
		public double GainDb { get; set; }
		public bool InvertPhase { get; set; }
	}
}
