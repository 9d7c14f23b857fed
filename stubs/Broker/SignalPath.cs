// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class AmplifierSignalPathElement
	{
		public string Method { get; set; }
	}

	public class AnalogVolumeSignalPathElement
	{
		public double GainDb { get; set; }
	}

	public class AudioDistributionSignalPathElement
	{
		public string Method { get; set; }
	}

	public class BalanceSignalPathElement
	{
		public double Value { get; set; }
	}

	public class ChannelMappingSignalPathElement
	{
		public Description Description { get; set; }
	}

	public class ChannelMixingSignalPathElement
	{
		public Description Description { get; set; }
	}

	public class ConvolutionSignalPathElement
	{
		public int PathCount { get; set; }
		public int TapCount { get; set; }
	}

	public class CrossFadeSignalPathElement
	{
		public int Milliseconds { get; set; }
	}

	public class CrossfeedSignalPathElement
	{
		public Description Description { get; set; }
	}

	public class DevialetAirSignalPathElement
	{
		public string NetworkMode { get; set; }
	}

	public class DigitalVolumeSignalPathElement
	{
		public string DisplayMode { get; set; }
		public double GainDb { get; set; }
	}

	public class DitherSignalPathElement
	{
		public int SignificantBits { get; set; }
	}

	public class DsdEncapsulateSignalPathElement
	{
		public string Method { get; set; }
	}

	public class DsdSampleRateConversionSignalPathElement
	{
		public double FromSampleRate { get; set; }
		public double ToSampleRate { get; set; }
	}

	public class DsdToPcmSignalPathElement
	{
		public double FromSampleRate { get; set; }
		public double ToSampleRate { get; set; }
	}

	public class DspSignalPathElement
	{
		public string PresetKey { get; set; }
		public string SubType { get; set; }
	}

	public class EQSignalPathElement
	{
		public double GainDb { get; set; }
		public string Subtype { get; set; }
	}

	public class HQPlayerSignalPathElement
	{
		public string Filter { get; set; }
		public string Mode { get; set; }
		public double Rate { get; set; }
		public string Shaper { get; set; }
	}

	public class HeadroomGainSignalPathElement
	{
		public double GainDb { get; set; }
	}

	public class MQASignalPathElement
	{
		public string LightState { get; set; }
		public double OriginalSampleRate { get; set; }
		public int OutputBitsPerSample { get; set; }
		public bool OutputHasMQASignalling { get; set; }
		public double OutputSampleRate { get; set; }
		public string Subtype { get; set; }
	}

	public class MQBRestoreSignalPathElement
	{
		public int FromBitsPerSample { get; set; }
		public int ToBitsPerSample { get; set; }
	}

	public class OutputSignalPathElement
	{
		public string Model { get; set; }
		public string OutputType { get; set; }
		public string SubType { get; set; }
	}

	public class ParametricEQSignalPathElement
	{
		public int FilterCount { get; set; }
	}

	public class PcmToDsdSignalPathElement
	{
		public double FromSampleRate { get; set; }
		public string Modulator { get; set; }
		public double ToSampleRate { get; set; }
	}

	public class ProceduralEQSignalPathElement
	{
		public int FilterCount { get; set; }
	}

	public class RaatSignalPathElement
	{
		public AudioDevice Device { get; set; }
		public RaatServerAudioDevice RaatServerDevice { get; set; }
	}

	public class SampleRateConversionSignalPathElement
	{
		public string Algorithm { get; set; }
		public double FromSampleRate { get; set; }
		public string SRCFilterType { get; set; }
		public double ToSampleRate { get; set; }
	}

	public class SignalPath
	{
		public event Action<SignalPath> Changed;
		public IList<SignalPathElement> Elements { get; set; }
		public bool IsClipping { get; set; }
		public double ProcessingSpeed { get; set; }
		public string Quality { get; set; }
	}

	public class SignalPathElement
	{
		public AmplifierSignalPathElement Amplifier { get; set; }
		public AnalogVolumeSignalPathElement AnalogVolume { get; set; }
		public AudioDistributionSignalPathElement AudioDistribution { get; set; }
		public BalanceSignalPathElement Balance { get; set; }
		public ChannelMappingSignalPathElement ChannelMapping { get; set; }
		public string ChannelMixing { get; set; }
		public ConvolutionSignalPathElement Convolution { get; set; }
		public CrossFadeSignalPathElement CrossFade { get; set; }
		public CrossfeedSignalPathElement Crossfeed { get; set; }
		public DspSignalPathElement DSP { get; set; }
		public DevialetAirSignalPathElement DevialetAir { get; set; }
		public DigitalVolumeSignalPathElement DigitalVolume { get; set; }
		public DitherSignalPathElement Dither { get; set; }
		public DsdEncapsulateSignalPathElement DsdEncapsulate { get; set; }
		public DsdSampleRateConversionSignalPathElement DsdSampleRateConversion { get; set; }
		public DsdToPcmSignalPathElement DsdToPcm { get; set; }
		public EQSignalPathElement EQ { get; set; }
		public HQPlayerSignalPathElement HQPlayer { get; set; }
		public HeadroomGainSignalPathElement HeadroomGain { get; set; }
		public bool InvertPhase { get; set; }
		public MQASignalPathElement MQA { get; set; }
		public bool MQBPreserve { get; set; }
		public MQBRestoreSignalPathElement MQBRestore { get; set; }
		public bool MonoToStereo { get; set; }
		public OutputSignalPathElement Output { get; set; }
		public ParametricEQSignalPathElement ParametricEQ { get; set; }
		public PcmToDsdSignalPathElement PcmToDsd { get; set; }
		public ProceduralEQSignalPathElement ProceduralEQ { get; set; }
		public string Quality { get; set; }
		public RaatSignalPathElement Raat { get; set; }
		public SampleRateConversionSignalPathElement SampleRateConversion { get; set; }
		public SourceSignalPathElement Source { get; set; }
		public SpeakerSetupSignalPathElement SpeakerSetup { get; set; }
		public TruncateSignalPathElement Truncate { get; set; }
		public UpgradeBitDepthSignalPathElement UpgradeBitDepth { get; set; }
		public VolumeNormalizationSignalPathElement VolumeNormalization { get; set; }
	}

	public class SourceSignalPathElement
	{
		public event Action<SourceSignalPathElement> Changed;
		public double BitRate { get; set; }
		public int BitsPerSample { get; set; }
		public IList<Channel> Channels { get; set; }
		public string ContentSource { get; set; }
		public string Format { get; set; }
		public bool IsDts { get; set; }
		public double MQASampleRate { get; set; }
		public double SampleRate { get; set; }
	}

	public class SpeakerSetupSignalPathElement
	{
		public bool HasDistanceAdjustment { get; set; }
		public bool HasGainAdjustment { get; set; }
		public bool HasPhaseAdjustment { get; set; }
	}

	public class TruncateSignalPathElement
	{
		public int FromBitsPerSample { get; set; }
		public int ToBitsPerSample { get; set; }
	}

	public class UpgradeBitDepthSignalPathElement
	{
		public int FromBitsPerSample { get; set; }
		public int ToBitsPerSample { get; set; }
	}

	public class VolumeNormalizationSignalPathElement
	{
		public double GainDb { get; set; }
	}
}
