// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class Channel
	{
		public event Action<Channel> Changed;
		public string Band { get; set; }
		public string BroadcastLocation { get; set; }
		public string ChannelId { get; set; }
		public ContentLocation ContentLocation { get; set; }
		public Description Description { get; set; }
		public double Frequency { get; set; }
		public IList<GenreLite> Genres { get; set; }
		public Image Image { get; set; }
		public DateTime? ImportDate { get; set; }
		public bool InLibrary { get; set; }
		public bool IsDeletable { get; set; }
		public bool IsEditable { get; set; }
		public string Language { get; set; }
		public string Name { get; set; }
		public string Slogan { get; set; }
		public string Type { get; set; }
		public string Website { get; set; }
	}

	public class ChannelData
	{
		public string Band { get; set; }
		public string BroadcastLocation { get; set; }
		public string Description { get; set; }
		public string Frequency { get; set; }
		public IList<string> Genres { get; set; }
		public Image Image { get; set; }
		public string Language { get; set; }
		public IList<string> MediaUrls { get; set; }
		public string Name { get; set; }
		public string Slogan { get; set; }
		public IList<Sooid> SourceIds { get; set; }
		public string Website { get; set; }
	}

	public class ChannelMedia
	{
		public event Action<ChannelMedia> Changed;
		public Channel Channel { get; set; }
		public TransportTrack NowPlaying { get; set; }
	}

	public class ChannelNowPlaying
	{
		public long? AlbumId { get; set; }
		public string AlbumTitle { get; set; }
		public Image Image { get; set; }
		public int? LengthSeconds { get; set; }
		public long? MainPerformerId { get; set; }
		public string MainPerformerName { get; set; }
		public string Subtitle { get; set; }
		public string Title { get; set; }
		public long? TrackId { get; set; }
		public string TrackTitle { get; set; }
	}

	public enum LoopMode
	{
	}

	public enum PlayAction
	{
	}

	public class PlayFeedback
	{
		public PlayAction Action { get; set; }
		public int ItemCount { get; set; }
	}

	public class Radio
	{
		public event Action<Radio> Changed;
	}

	public class Swim
	{
		public event Action<Swim> Changed;
		public Description Description { get; set; }
		public string Familiarity { get; set; }
		public bool IsEnabled { get; set; }
		public bool IsRecomputing { get; set; }
		public bool SupportsFamiliarity { get; set; }
		public bool SupportsGetLog { get; set; }
		public void Clear() { /* needs the real core or its servers; the stand-in has none */ }
		public void RemoveItems(IEnumerable<TransportItem> value) { /* needs the real core or its servers; the stand-in has none */ }
		public void ThumbsDown(TransportItem value) { /* needs the real core or its servers; the stand-in has none */ }
		public void ThumbsUp(TransportItem value) { /* needs the real core or its servers; the stand-in has none */ }
	}

	public class SwimAlbumDescription
	{
		public IList<string> MainPerformers { get; set; }
		public string PerformedBy { get; set; }
		public string Title { get; set; }
	}

	public class SwimDescription
	{
		public IList<SwimAlbumDescription> Albums { get; set; }
		public IList<string> Composers { get; set; }
		public bool LimitToSeed { get; set; }
		public IList<SwimPerformanceDescription> Performances { get; set; }
		public IList<string> Performers { get; set; }
		public IList<string> Playlists { get; set; }
		public IList<SwimTrackDescription> Tracks { get; set; }
		public IList<SwimWorkDescription> Works { get; set; }
	}

	public class SwimPerformanceDescription
	{
		public IList<string> MainPerformers { get; set; }
		public SwimWorkDescription Work { get; set; }
	}

	public class SwimTrackDescription
	{
		public SwimAlbumDescription Album { get; set; }
		public string Title { get; set; }
	}

	public class SwimWorkDescription
	{
		public IList<string> Composers { get; set; }
		public string Title { get; set; }
	}

	public class Transport
	{
		public event Action<Transport> Changed;
		public IList<AirPlayAudioDevice> AirPlayAudioDevices { get; set; }
		public IList<CastAudioDevice> CastAudioDevices { get; set; }
		public IList<DevialetAudioDevice> DevialetAudioDevices { get; set; }
		public DeviceDb DeviceDb { get; set; }
		public IList<ExternalSourceControl> ExternalSourceControls { get; set; }
		public IList<ExternalVolumeControl> ExternalVolumeControls { get; set; }
		public IList<HQPlayerAudioDevice> HQPlayerAudioDevices { get; set; }
		public IList<KefAudioDevice> KefAudioDevices { get; set; }
		public IList<MeridianAudioDevice> MeridianAudioDevices { get; set; }
		public IList<RaatAudioDevice> RaatAudioDevices { get; set; }
		public IList<RaatServer> RaatServers { get; set; }
		public IList<SongcastDirectAudioDevice> SongcastDirectAudioDevices { get; set; }
		public string SongcastDirectSubnet { get; set; }
		public IList<string> SongcastDirectSubnets { get; set; }
		public IList<SonosAudioDevice> SonosAudioDevices { get; set; }
		public IList<SqueezeboxAudioDevice> SqueezeboxAudioDevices { get; set; }
		public bool SupportsAddHQPlayerAudioDevice { get; set; }
		public bool SupportsSongcastDirectSubnet { get; set; }
		public bool SupportsSqueezeboxSniffer { get; set; }
		public IList<Zone> Zones { get; set; }
		public void StartSqueezeboxSniffer() { /* needs a device; the stand-in commands none */ }
		public Zone AddZone(string name)
		{
			var zone = new Zone { ZoneId = Guid.NewGuid().ToString(), Name = name, State = "stopped", Queue = new Queue() };
			Zones.Add(zone);
			Changed?.Invoke(this);
			return zone;
		}
	}

	public class TransportItem
	{
		public event Action<TransportItem> Changed;
		public bool IsCurrent { get; set; }
		public bool IsFromSwim { get; set; }
		public IList<TrackLite> Tracks { get; set; }
	}

	public class TransportTrack
	{
		public event Action<TransportTrack> Changed;
		public bool IsCurrent { get; set; }
		public string PlaylistItemId { get; set; }
		public string ProfileId { get; set; }
		public Track Track { get; set; }
	}

	public class Zone
	{
		public event Action<Zone> Changed;
		public bool AutoSwim { get; set; }
		public bool CanUndo { get; set; }
		public Channel Channel { get; set; }
		public int CrossfadeTime { get; set; }
		public IList<Endpoint> Endpoints { get; set; }
		public bool IsNonConsumingQueue { get; set; }
		public string Leveling { get; set; }
		public double LevelingDefault { get; set; }
		public double LevelingTarget { get; set; }
		public LoopMode Loop { get; set; }
		public string Mode { get; set; }
		public TransportTrack NowPlaying { get; set; }
		public string PrivateToMachineId { get; set; }
		public Queue Queue { get; set; }
		public double SeekPosition { get; set; }
		public bool Shuffle { get; set; }
		public SignalPath SignalPath { get; set; }
		public string State { get; set; }
		public Swim Swim { get; set; }
		public IList<double> Waveform { get; set; }
		public string ZoneId { get; set; }
		public string Name { get; set; }

		const string NoAudio = "The stand-in core has no audio device to play on.";

		void SetState(string state)
		{
			if (State == state) return;
			State = state;
			Changed?.Invoke(this);
		}

		// Playing needs an audio device; the stand-in commands none, so it answers through the error callback.
		public void Play() { Play(null); }
		public void Play(Action<string> error) { error?.Invoke(NoAudio); }
		public void PlayPause() { if (State == "playing") Pause(); else Play(); }
		public void Next() { Play(); }
		public void Previous() { Play(); }
		public void Skip() { Play(); }
		public void Pause() { SetState("paused"); }
		public void Stop() { SetState("stopped"); }
		public void Suspend() { SetState("stopped"); }
		public void Clear(string value) { Queue.RemoveAll(); }
		public void RemoveAll() { Queue.RemoveAll(); }
		public void Undo() { /* needs the real core; the stand-in keeps no history */ }
		public void SetAutoSwim(bool value) { AutoSwim = value; Changed?.Invoke(this); }
		public void SetCrossfadeTime(int value) { CrossfadeTime = value; Changed?.Invoke(this); }
		public void SetLeveling(string value) { Leveling = value; Changed?.Invoke(this); }
		public void SetLevelingDefault(double value) { LevelingDefault = value; Changed?.Invoke(this); }
		public void SetLevelingTarget(double value) { LevelingTarget = value; Changed?.Invoke(this); }
		public void SetLoop(LoopMode value) { Loop = value; Changed?.Invoke(this); }
		public void SetShuffle(bool value) { Shuffle = value; Changed?.Invoke(this); }
	}

	public class Queue
	{
		public event Action<Queue> Changed;
		public double LengthSeconds { get; set; }
		public double LengthSecondsRemaining { get; set; }
		public int TrackCountRemaining { get; set; }
		public IList<TransportItem> Items { get; } = new List<TransportItem>();
		public int Count { get { return Items.Count; } }
		public void RemoveAll() { Items.Clear(); TrackCountRemaining = 0; LengthSeconds = 0; LengthSecondsRemaining = 0; Changed?.Invoke(this); }
		public void RemoveItems(IEnumerable<TransportItem> value) { foreach (var i in new List<TransportItem>(value)) Items.Remove(i); Changed?.Invoke(this); }
	}

}
