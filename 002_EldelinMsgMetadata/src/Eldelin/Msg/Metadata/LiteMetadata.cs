/*
 * Defines the message classes for metadata replies. LiteMetadata collects lists of lite albums,
 * tracks, performers, performances and works. AlbumData, AlbumLitesData, TrackData, TrackLitesData
 * and PerformerData each pair a main item or list with an optional LiteMetadata held in
 * Dependencies. Every class follows the same IMessage pattern: a reader builds nested messages
 * through MakeObjectField and plain values through SetField, Serialize writes fields in a fixed
 * order, Validate walks the tree building a path from a prefix, and Clone makes a deep copy. Field
 * names a class does not match go to a DynamicMessage created on first use, which is cloned,
 * serialized after the known fields and dropped by Clear.
 */
namespace Eldelin.Msg.Metadata {
	using Messaging;

	/// <summary>
	/// Holds the lite albums, tracks, performers, performances and works that are
	/// referenced by a metadata result.
	/// </summary>
	public class LiteMetadata : IMessage, System.ICloneable {
		/// <summary>
		/// Receives every field name this class does not match. It stays null until SetField or
		/// MakeObjectField meets such a name, which is why Clone, Serialize and Clear each test it
		/// for null first.
		/// </summary>
		private Messaging.DynamicMessage _dynamicmessage;
		/// <summary>
		/// Each list starts empty rather than null. Serialize, Validate and Clone can iterate
		/// without checks, and an empty list is still written as an empty array.
		/// </summary>
		private System.Collections.Generic.List<AlbumLite> _Albums = new System.Collections.Generic.List<AlbumLite>();
		private System.Collections.Generic.List<TrackLite> _Tracks = new System.Collections.Generic.List<TrackLite>();
		private System.Collections.Generic.List<PerformerLite> _Performers = new System.Collections.Generic.List<PerformerLite>();
		private System.Collections.Generic.List<PerformanceLite> _Performances = new System.Collections.Generic.List<PerformanceLite>();
		private System.Collections.Generic.List<WorkLite> _Works = new System.Collections.Generic.List<WorkLite>();

		public LiteMetadata() {
		}

		/// <summary>
		/// Returns the same shared instance from Singleton on every call. Its lists are mutable, so
		/// anything added through it is seen by every other caller of Empty.
		/// </summary>
		public static LiteMetadata Empty {
			get { return Singleton.Instance; }
		}

		public string MessageTypeName {
			get { return GetType().FullName; }
		}

		/// <summary>
		/// The getter hands out the live list, so adding through it changes this message. The
		/// setter copies the given sequence into a new list, so later changes to the caller's
		/// collection are not seen here. Passing null makes the List constructor throw
		/// ArgumentNullException.
		/// </summary>
		public System.Collections.Generic.IList<AlbumLite> Albums {
			get { return _Albums; }
			set { _Albums = new System.Collections.Generic.List<AlbumLite>(value); }
		}

		public System.Collections.Generic.IList<TrackLite> Tracks {
			get { return _Tracks; }
			set { _Tracks = new System.Collections.Generic.List<TrackLite>(value); }
		}

		public System.Collections.Generic.IList<PerformerLite> Performers {
			get { return _Performers; }
			set { _Performers = new System.Collections.Generic.List<PerformerLite>(value); }
		}

		public System.Collections.Generic.IList<PerformanceLite> Performances {
			get { return _Performances; }
			set { _Performances = new System.Collections.Generic.List<PerformanceLite>(value); }
		}

		public System.Collections.Generic.IList<WorkLite> Works {
			get { return _Works; }
			set { _Works = new System.Collections.Generic.List<WorkLite>(value); }
		}

		public override string ToString() {
			return Messaging.StringMessageWriter.MessageToStringForLog(this);
		}

		/// <summary>
		/// For a list name, each call appends one element rather than replacing the list, so three
		/// "Albums" values leave three albums. The first character is tested before the full string
		/// comparison. An empty name makes name[0] throw IndexOutOfRangeException, and a value of
		/// the wrong type throws InvalidCastException at the cast.
		/// </summary>
		public void SetField(string name, object value) {
			char first = name[0];
			if (first == 'A' && name == "Albums") {
				_Albums.Add((AlbumLite)value);
				return;
			}
			if (first == 'T' && name == "Tracks") {
				_Tracks.Add((TrackLite)value);
				return;
			}
			// Performers and Performances share the letter P, so both full names are tested inside
			// one branch before falling through to the dynamic message.
			if (first == 'P') {
				if (name == "Performers") {
					_Performers.Add((PerformerLite)value);
					return;
				}
				if (name == "Performances") {
					_Performances.Add((PerformanceLite)value);
					return;
				}
			}
			if (first == 'W' && name == "Works") {
				_Works.Add((WorkLite)value);
				return;
			}
			// Any name not matched above goes to the dynamic message, because comparisons are
			// ordinal and case-sensitive. This includes a known name spelled with other casing,
			// such as "albums".
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		}

		/// <summary>
		/// Makes a deep copy by cloning each element into the copy's fresh lists, so editing an
		/// item of the copy never touches this instance's items. An instance with empty lists
		/// yields a copy with empty lists.
		/// </summary>
		public object Clone() {
			LiteMetadata copy = new LiteMetadata();
			foreach (AlbumLite album in _Albums)
				copy.Albums.Add((AlbumLite)album.Clone());
			foreach (TrackLite track in _Tracks)
				copy.Tracks.Add((TrackLite)track.Clone());
			foreach (PerformerLite performer in _Performers)
				copy.Performers.Add((PerformerLite)performer.Clone());
			foreach (PerformanceLite performance in _Performances)
				copy.Performances.Add((PerformanceLite)performance.Clone());
			foreach (WorkLite work in _Works)
				copy.Works.Add((WorkLite)work.Clone());
			if (_dynamicmessage != null)
				copy._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
			return copy;
		}

		/// <summary>
		/// Writes the five arrays in a fixed order: Albums, Tracks, Performers, Performances,
		/// Works. Each array is bracketed by BeginArray and EndArray even when it is empty. Unknown
		/// fields are written last.
		/// </summary>
		public void Serialize(IMessageWriter writer) {
			writer.BeginArray("Albums");
			foreach (AlbumLite album in _Albums)
				writer.WriteObject("Albums", album);
			writer.EndArray("Albums");
			writer.BeginArray("Tracks");
			foreach (TrackLite track in _Tracks)
				writer.WriteObject("Tracks", track);
			writer.EndArray("Tracks");
			writer.BeginArray("Performers");
			foreach (PerformerLite performer in _Performers)
				writer.WriteObject("Performers", performer);
			writer.EndArray("Performers");
			writer.BeginArray("Performances");
			foreach (PerformanceLite performance in _Performances)
				writer.WriteObject("Performances", performance);
			writer.EndArray("Performances");
			writer.BeginArray("Works");
			foreach (WorkLite work in _Works)
				writer.WriteObject("Works", work);
			writer.EndArray("Works");
			if (_dynamicmessage != null)
				_dynamicmessage.Serialize(writer);
		}

		/// <summary>
		/// Called while reading nested objects. The new element is added to its list before it is
		/// returned, so the reader fills it in place and nothing else needs to attach it. Unlike
		/// SetField, this compares whole names without the first-character test.
		/// </summary>
		public IMessage MakeObjectField(string name) {
			if (name == "Albums") {
				AlbumLite album = new AlbumLite();
				_Albums.Add(album);
				return album;
			}
			if (name == "Tracks") {
				TrackLite track = new TrackLite();
				_Tracks.Add(track);
				return track;
			}
			if (name == "Performers") {
				PerformerLite performer = new PerformerLite();
				_Performers.Add(performer);
				return performer;
			}
			if (name == "Performances") {
				PerformanceLite performance = new PerformanceLite();
				_Performances.Add(performance);
				return performance;
			}
			if (name == "Works") {
				WorkLite work = new WorkLite();
				_Works.Add(work);
				return work;
			}
			// Object names not listed above get their nested message from the dynamic store,
			// created on first use as in SetField.
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// Validates each element with a path made of the prefix, the index and the list name. With
		/// prefix "Result", the third track gets "Result[2]/Tracks". The index restarts at zero for
		/// every list. The first element whose Validate throws ends the walk, and empty lists pass.
		/// </summary>
		public void Validate(string prefix) {
			int index = 0;
			foreach (AlbumLite album in _Albums) {
				album.Validate(prefix + "[" + index + "]/Albums");
				index++;
			}
			index = 0;
			foreach (TrackLite track in _Tracks) {
				track.Validate(prefix + "[" + index + "]/Tracks");
				index++;
			}
			index = 0;
			foreach (PerformerLite performer in _Performers) {
				performer.Validate(prefix + "[" + index + "]/Performers");
				index++;
			}
			index = 0;
			foreach (PerformanceLite performance in _Performances) {
				performance.Validate(prefix + "[" + index + "]/Performances");
				index++;
			}
			index = 0;
			foreach (WorkLite work in _Works) {
				work.Validate(prefix + "[" + index + "]/Works");
				index++;
			}
		}

		/// <summary>
		/// Empties the lists in place instead of replacing them, so a list obtained earlier through
		/// a getter sees the change. Unknown fields are dropped entirely by nulling the dynamic
		/// message.
		/// </summary>
		public void Clear() {
			_Albums.Clear();
			_Tracks.Clear();
			_Performers.Clear();
			_Performances.Clear();
			_Works.Clear();
			_dynamicmessage = null;
		}

		/// <summary>
		/// Holds the static instance behind Empty. The private constructor prevents the holder
		/// class itself from being instantiated.
		/// </summary>
		internal class Singleton {
			private Singleton() {
			}
			public static LiteMetadata Instance = new LiteMetadata();
		}
	}

	/// <summary>
	/// Encapsulates the metadata returned for an album that includes the albm itself,
	/// the tracks of that album, the track performances within the tracks and all
	/// referenced performers and performances within the performance.
	/// </summary>
	public class AlbumData : IMessage, System.ICloneable {
		private Messaging.DynamicMessage _dynamicmessage;
		/// <summary>
		/// Album is the required single field. It stays null until read or set, and Validate throws
		/// while it is null.
		/// </summary>
		private Album _Album = null;
		private System.Collections.Generic.List<Track> _Tracks = new System.Collections.Generic.List<Track>();
		private System.Collections.Generic.List<Performance> _Performances = new System.Collections.Generic.List<Performance>();
		/// <summary>
		/// Dependencies is optional and left null when absent. In that case Serialize omits it, and
		/// Validate and Clone skip it.
		/// </summary>
		private LiteMetadata _Dependencies = null;

		public AlbumData() {
		}

		public static AlbumData Empty {
			get { return Singleton.Instance; }
		}

		public string MessageTypeName {
			get { return GetType().FullName; }
		}

		public Album Album {
			get { return _Album; }
			set { _Album = value; }
		}

		public System.Collections.Generic.IList<Track> Tracks {
			get { return _Tracks; }
			set { _Tracks = new System.Collections.Generic.List<Track>(value); }
		}

		public System.Collections.Generic.IList<Performance> Performances {
			get { return _Performances; }
			set { _Performances = new System.Collections.Generic.List<Performance>(value); }
		}

		public LiteMetadata Dependencies {
			get { return _Dependencies; }
			set { _Dependencies = value; }
		}

		public override string ToString() {
			return Messaging.StringMessageWriter.MessageToStringForLog(this);
		}

		/// <summary>
		/// Album and Dependencies are replaced by each matching call, while Tracks and Performances
		/// grow by one element per call. Casts throw InvalidCastException on a value of another
		/// type.
		/// </summary>
		public void SetField(string name, object value) {
			char first = name[0];
			if (first == 'A' && name == "Album") {
				this.Album = (Album)value;
				return;
			}
			if (first == 'T' && name == "Tracks") {
				_Tracks.Add((Track)value);
				return;
			}
			if (first == 'P' && name == "Performances") {
				_Performances.Add((Performance)value);
				return;
			}
			if (first == 'D' && name == "Dependencies") {
				Dependencies = (LiteMetadata)value;
				return;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		}

		/// <summary>
		/// Tracks and performances are deep copied element by element. Dependencies is cloned only
		/// when present, so the copy keeps null rather than gaining an empty LiteMetadata.
		/// </summary>
		public object Clone() {
			AlbumData copy = new AlbumData();
			copy.Album = (Album)this.Album.Clone();
			foreach (Track track in _Tracks)
				copy.Tracks.Add((Track)track.Clone());
			foreach (Performance performance in _Performances)
				copy.Performances.Add((Performance)performance.Clone());
			if (_Dependencies != null)
				copy.Dependencies = (LiteMetadata)Dependencies.Clone();
			if (_dynamicmessage != null)
				copy._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
			return copy;
		}

		/// <summary>
		/// Album is written first, then the Tracks and Performances arrays (possibly empty), then
		/// Dependencies only when set, and finally any unknown fields.
		/// </summary>
		public void Serialize(IMessageWriter writer) {
			writer.WriteObject("Album", _Album);
			writer.BeginArray("Tracks");
			foreach (Track track in _Tracks)
				writer.WriteObject("Tracks", track);
			writer.EndArray("Tracks");
			writer.BeginArray("Performances");
			foreach (Performance performance in _Performances)
				writer.WriteObject("Performances", performance);
			writer.EndArray("Performances");
			if (_Dependencies != null)
				writer.WriteObject("Dependencies", _Dependencies);
			if (_dynamicmessage != null)
				_dynamicmessage.Serialize(writer);
		}

		/// <summary>
		/// For Album and Dependencies, a fresh object replaces any earlier one, so a second "Album"
		/// in the input discards the first. Tracks and Performances append a new element instead.
		/// </summary>
		public IMessage MakeObjectField(string name) {
			if (name == "Album") {
				_Album = new Album();
				return _Album;
			}
			if (name == "Tracks") {
				Track track = new Track();
				_Tracks.Add(track);
				return track;
			}
			if (name == "Performances") {
				Performance performance = new Performance();
				_Performances.Add(performance);
				return performance;
			}
			if (name == "Dependencies") {
				_Dependencies = new LiteMetadata();
				return _Dependencies;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// A missing Album is rejected with a FormatException before anything else is checked. With
		/// prefix "Reply", the message reads "Non-nullable field Reply/Album is missing". Then
		/// Album, each track, each performance and, if set, Dependencies are validated with paths
		/// such as "Reply/Album", "Reply[0]/Tracks" and "Reply/Dependencies".
		/// </summary>
		public void Validate(string prefix) {
			if (_Album == null)
				throw new System.FormatException(string.Format("Non-nullable field {0}/Album is missing", prefix));
			_Album.Validate(prefix + "/Album");
			int index = 0;
			foreach (Track track in _Tracks) {
				track.Validate(prefix + "[" + index + "]/Tracks");
				index++;
			}
			index = 0;
			foreach (Performance performance in _Performances) {
				performance.Validate(prefix + "[" + index + "]/Performances");
				index++;
			}
			if (_Dependencies != null)
				_Dependencies.Validate(prefix + "/Dependencies");
		}

		/// <summary>
		/// Returns the instance to the state of a new one. Album goes back to null, so Validate
		/// fails until it is set again.
		/// </summary>
		public void Clear() {
			_Album = null;
			_Tracks.Clear();
			_Performances.Clear();
			_Dependencies = null;
			_dynamicmessage = null;
		}

		internal class Singleton {
			private Singleton() {
			}
			public static AlbumData Instance = new AlbumData();
		}
	}

	/// <summary>
	/// Encapsulates a list of albums with their track counts.  It includes within it the performers
	/// within each of the albums and the works within each of the tracks within each album.
	/// Also included are the offset into a larger list of albums.
	/// </summary>
	public class AlbumLitesData : IMessage, System.ICloneable, Messaging.ICustomLogMessage {
		private Messaging.DynamicMessage _dynamicmessage;
		private System.Collections.Generic.List<AlbumLite> _Albums = new System.Collections.Generic.List<AlbumLite>();
		private LiteMetadata _Dependencies = null;
		/// <summary>
		/// Offset and TotalCount are nullable so an absent value can be told apart from zero.
		/// Serialize writes each one only when it has a value.
		/// </summary>
		private int? _Offset = null;
		private int? _TotalCount = null;

		public AlbumLitesData() {
		}

		public static AlbumLitesData Empty {
			get { return Singleton.Instance; }
		}

		public string MessageTypeName {
			get { return GetType().FullName; }
		}

		public System.Collections.Generic.IList<AlbumLite> Albums {
			get { return _Albums; }
			set { _Albums = new System.Collections.Generic.List<AlbumLite>(value); }
		}

		public LiteMetadata Dependencies {
			get { return _Dependencies; }
			set { _Dependencies = value; }
		}

		public int? Offset {
			get { return _Offset; }
			set { _Offset = value; }
		}

		public int? TotalCount {
			get { return _TotalCount; }
			set { _TotalCount = value; }
		}

		public override string ToString() {
			return Messaging.StringMessageWriter.MessageToStringForLog(this);
		}

		/// <summary>
		/// Offset and TotalCount are unboxed with (int), which succeeds only for a boxed int. A
		/// boxed long or a string throws InvalidCastException.
		/// </summary>
		public void SetField(string name, object value) {
			char first = name[0];
			if (first == 'A' && name == "Albums") {
				_Albums.Add((AlbumLite)value);
				return;
			}
			if (first == 'D' && name == "Dependencies") {
				Dependencies = (LiteMetadata)value;
				return;
			}
			if (first == 'O' && name == "Offset") {
				Offset = (int)value;
				return;
			}
			if (first == 'T' && name == "TotalCount") {
				TotalCount = (int)value;
				return;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		}

		/// <summary>
		/// Offset and TotalCount are copied directly as values, including when null. Albums and
		/// Dependencies are deep cloned.
		/// </summary>
		public object Clone() {
			AlbumLitesData copy = new AlbumLitesData();
			foreach (AlbumLite album in _Albums)
				copy.Albums.Add((AlbumLite)album.Clone());
			if (_Dependencies != null)
				copy.Dependencies = (LiteMetadata)Dependencies.Clone();
			copy.Offset = Offset;
			copy.TotalCount = TotalCount;
			if (_dynamicmessage != null)
				copy._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
			return copy;
		}

		/// <summary>
		/// Albums is always written as an array, possibly empty. Dependencies, Offset and
		/// TotalCount follow only when present, so a reader of this output must treat them as
		/// optional.
		/// </summary>
		public void Serialize(IMessageWriter writer) {
			writer.BeginArray("Albums");
			foreach (AlbumLite album in _Albums)
				writer.WriteObject("Albums", album);
			writer.EndArray("Albums");
			if (_Dependencies != null)
				writer.WriteObject("Dependencies", _Dependencies);
			if (_Offset.HasValue)
				writer.WriteField("Offset", _Offset.Value);
			if (_TotalCount.HasValue)
				writer.WriteField("TotalCount", _TotalCount.Value);
			if (_dynamicmessage != null)
				_dynamicmessage.Serialize(writer);
		}

		/// <summary>
		/// Offset and TotalCount are plain values arriving through SetField, so only Albums and
		/// Dependencies are created here. Any other name goes to the dynamic message.
		/// </summary>
		public IMessage MakeObjectField(string name) {
			if (name == "Albums") {
				AlbumLite album = new AlbumLite();
				_Albums.Add(album);
				return album;
			}
			if (name == "Dependencies") {
				_Dependencies = new LiteMetadata();
				return _Dependencies;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// Offset and TotalCount are not checked. Only each album, on a path such as
		/// "Reply[0]/Albums", and Dependencies when present are validated.
		/// </summary>
		public void Validate(string prefix) {
			int index = 0;
			foreach (AlbumLite album in _Albums) {
				album.Validate(prefix + "[" + index + "]/Albums");
				index++;
			}
			if (_Dependencies != null)
				_Dependencies.Validate(prefix + "/Dependencies");
		}

		public void Clear() {
			_Albums.Clear();
			_Dependencies = null;
			_Offset = null;
			_TotalCount = null;
			_dynamicmessage = null;
		}

		/// <summary>
		/// Gives only the album count, so three albums produce "Metadata.AlbumLitesData { &lt;3
		/// albums&gt; }". Album contents, dependencies and paging values are left out of the log.
		/// </summary>
		public string ToStringForLog() {
			return "Metadata.AlbumLitesData { <" + Albums.Count + " albums> }";
		}

		internal class Singleton {
			private Singleton() {
			}
			public static AlbumLitesData Instance = new AlbumLitesData();
		}
	}

	/// <summary>
	/// Encapsulates a the metadata for a single track, the track performances within the
	/// track and all referenced performers and performances within the performance.
	/// </summary>
	public class TrackData : IMessage, System.ICloneable {
		private Messaging.DynamicMessage _dynamicmessage;
		/// <summary>
		/// Track is required: Validate throws while it is null, and Serialize always writes it.
		/// </summary>
		private Track _Track = null;
		private LiteMetadata _Dependencies = null;

		public TrackData() {
		}

		public static TrackData Empty {
			get { return Singleton.Instance; }
		}

		public string MessageTypeName {
			get { return GetType().FullName; }
		}

		public Track Track {
			get { return _Track; }
			set { _Track = value; }
		}

		public LiteMetadata Dependencies {
			get { return _Dependencies; }
			set { _Dependencies = value; }
		}

		public override string ToString() {
			return Messaging.StringMessageWriter.MessageToStringForLog(this);
		}

		/// <summary>
		/// Both known names are single fields, so each call replaces the earlier value instead of
		/// appending.
		/// </summary>
		public void SetField(string name, object value) {
			char first = name[0];
			if (first == 'T' && name == "Track") {
				this.Track = (Track)value;
				return;
			}
			if (first == 'D' && name == "Dependencies") {
				Dependencies = (LiteMetadata)value;
				return;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		}

		/// <summary>
		/// Dependencies is cloned only when present, so a copy of an instance without dependencies
		/// keeps null.
		/// </summary>
		public object Clone() {
			TrackData copy = new TrackData();
			copy.Track = (Track)this.Track.Clone();
			if (_Dependencies != null)
				copy.Dependencies = (LiteMetadata)Dependencies.Clone();
			if (_dynamicmessage != null)
				copy._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
			return copy;
		}

		/// <summary>
		/// Track is written first, then Dependencies only when set, then any unknown fields.
		/// </summary>
		public void Serialize(IMessageWriter writer) {
			writer.WriteObject("Track", _Track);
			if (_Dependencies != null)
				writer.WriteObject("Dependencies", _Dependencies);
			if (_dynamicmessage != null)
				_dynamicmessage.Serialize(writer);
		}

		/// <summary>
		/// Each "Track" or "Dependencies" name replaces the held object with a new empty one, which
		/// the reader then fills.
		/// </summary>
		public IMessage MakeObjectField(string name) {
			if (name == "Track") {
				_Track = new Track();
				return _Track;
			}
			if (name == "Dependencies") {
				_Dependencies = new LiteMetadata();
				return _Dependencies;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// With prefix "Reply", a missing track throws FormatException "Non-nullable field
		/// Reply/Track is missing". Otherwise the track is validated as "Reply/Track", and
		/// Dependencies as "Reply/Dependencies" when present.
		/// </summary>
		public void Validate(string prefix) {
			if (_Track == null)
				throw new System.FormatException(string.Format("Non-nullable field {0}/Track is missing", prefix));
			_Track.Validate(prefix + "/Track");
			if (_Dependencies != null)
				_Dependencies.Validate(prefix + "/Dependencies");
		}

		/// <summary>
		/// Track goes back to null, so Validate fails until a track is set again.
		/// </summary>
		public void Clear() {
			_Track = null;
			_Dependencies = null;
			_dynamicmessage = null;
		}

		internal class Singleton {
			private Singleton() {
			}
			public static TrackData Instance = new TrackData();
		}
	}

	/// <summary>
	/// Encapsulates a the metadata for a list one or more tracks.  Each track can
	/// have a number of associated performances and each performance has the
	/// associated performer.
	/// </summary>
	public class TrackLitesData : IMessage, System.ICloneable, Messaging.ICustomLogMessage {
		private Messaging.DynamicMessage _dynamicmessage;
		/// <summary>
		/// Starts empty, so an instance with no tracks still serializes an empty Tracks array and
		/// logs "&lt;0 tracks&gt;".
		/// </summary>
		private System.Collections.Generic.List<TrackLite> _Tracks = new System.Collections.Generic.List<TrackLite>();
		private LiteMetadata _Dependencies = null;
		private int? _Offset = null;
		private int? _TotalCount = null;

		public TrackLitesData() {
		}

		public static TrackLitesData Empty {
			get { return Singleton.Instance; }
		}

		public string MessageTypeName {
			get { return GetType().FullName; }
		}

		public System.Collections.Generic.IList<TrackLite> Tracks {
			get { return _Tracks; }
			set { _Tracks = new System.Collections.Generic.List<TrackLite>(value); }
		}

		public LiteMetadata Dependencies {
			get { return _Dependencies; }
			set { _Dependencies = value; }
		}

		public int? Offset {
			get { return _Offset; }
			set { _Offset = value; }
		}

		public int? TotalCount {
			get { return _TotalCount; }
			set { _TotalCount = value; }
		}

		public override string ToString() {
			return Messaging.StringMessageWriter.MessageToStringForLog(this);
		}

		/// <summary>
		/// Tracks and TotalCount share the letter T, so both are tested in one branch. TotalCount
		/// and Offset unbox only a boxed int, and each Tracks call appends one element.
		/// </summary>
		public void SetField(string name, object value) {
			char first = name[0];
			if (first == 'T') {
				if (name == "Tracks") {
					_Tracks.Add((TrackLite)value);
					return;
				}
				if (name == "TotalCount") {
					TotalCount = (int)value;
					return;
				}
			}
			if (first == 'D' && name == "Dependencies") {
				Dependencies = (LiteMetadata)value;
				return;
			}
			if (first == 'O' && name == "Offset") {
				Offset = (int)value;
				return;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		}

		/// <summary>
		/// Tracks are cloned one by one, Dependencies only when present, and Offset and TotalCount
		/// are copied as values, nulls included.
		/// </summary>
		public object Clone() {
			TrackLitesData copy = new TrackLitesData();
			foreach (TrackLite track in _Tracks)
				copy.Tracks.Add((TrackLite)track.Clone());
			if (_Dependencies != null)
				copy.Dependencies = (LiteMetadata)Dependencies.Clone();
			copy.Offset = Offset;
			copy.TotalCount = TotalCount;
			if (_dynamicmessage != null)
				copy._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
			return copy;
		}

		/// <summary>
		/// Tracks is always written as an array. Dependencies, Offset and TotalCount are written
		/// only when present, and unknown fields come last.
		/// </summary>
		public void Serialize(IMessageWriter writer) {
			writer.BeginArray("Tracks");
			foreach (TrackLite track in _Tracks)
				writer.WriteObject("Tracks", track);
			writer.EndArray("Tracks");
			if (_Dependencies != null)
				writer.WriteObject("Dependencies", _Dependencies);
			if (_Offset.HasValue)
				writer.WriteField("Offset", _Offset.Value);
			if (_TotalCount.HasValue)
				writer.WriteField("TotalCount", _TotalCount.Value);
			if (_dynamicmessage != null)
				_dynamicmessage.Serialize(writer);
		}

		/// <summary>
		/// Only Tracks and Dependencies are objects. A new track is appended before it is returned,
		/// so the reader fills it in place.
		/// </summary>
		public IMessage MakeObjectField(string name) {
			if (name == "Tracks") {
				TrackLite track = new TrackLite();
				_Tracks.Add(track);
				return track;
			}
			if (name == "Dependencies") {
				_Dependencies = new LiteMetadata();
				return _Dependencies;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// Each track is validated on a path such as "Reply[1]/Tracks", and Dependencies when
		/// present. The paging values are not checked.
		/// </summary>
		public void Validate(string prefix) {
			int index = 0;
			foreach (TrackLite track in _Tracks) {
				track.Validate(prefix + "[" + index + "]/Tracks");
				index++;
			}
			if (_Dependencies != null)
				_Dependencies.Validate(prefix + "/Dependencies");
		}

		public void Clear() {
			_Tracks.Clear();
			_Dependencies = null;
			_Offset = null;
			_TotalCount = null;
			_dynamicmessage = null;
		}

		/// <summary>
		/// Logs only the track count, so an empty list gives "Metadata.TrackLitesData { &lt;0
		/// tracks&gt; }".
		/// </summary>
		public string ToStringForLog() {
			return "Metadata.TrackLitesData { <" + Tracks.Count + " tracks> }";
		}

		internal class Singleton {
			private Singleton() {
			}
			public static TrackLitesData Instance = new TrackLitesData();
		}
	}

	/// <summary>
	/// Encapsulates a single performer data structure as well as all the performers related to this performer.
	/// </summary>
	public class PerformerData : IMessage, System.ICloneable {
		private Messaging.DynamicMessage _dynamicmessage;
		/// <summary>
		/// Performer is required: Validate throws while it is null, and Serialize always writes it.
		/// </summary>
		private Performer _Performer = null;
		private LiteMetadata _Dependencies = null;

		public PerformerData() {
		}

		public static PerformerData Empty {
			get { return Singleton.Instance; }
		}

		public string MessageTypeName {
			get { return GetType().FullName; }
		}

		public Performer Performer {
			get { return _Performer; }
			set { _Performer = value; }
		}

		public LiteMetadata Dependencies {
			get { return _Dependencies; }
			set { _Dependencies = value; }
		}

		public override string ToString() {
			return Messaging.StringMessageWriter.MessageToStringForLog(this);
		}

		/// <summary>
		/// Performer and Dependencies are single fields replaced by each call. Other names, and
		/// values of the wrong type, behave as in the other SetField methods.
		/// </summary>
		public void SetField(string name, object value) {
			char first = name[0];
			if (first == 'P' && name == "Performer") {
				this.Performer = (Performer)value;
				return;
			}
			if (first == 'D' && name == "Dependencies") {
				Dependencies = (LiteMetadata)value;
				return;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		}

		/// <summary>
		/// Dependencies is cloned only when present. Unknown fields are cloned through the dynamic
		/// message.
		/// </summary>
		public object Clone() {
			PerformerData copy = new PerformerData();
			copy.Performer = (Performer)this.Performer.Clone();
			if (_Dependencies != null)
				copy.Dependencies = (LiteMetadata)Dependencies.Clone();
			if (_dynamicmessage != null)
				copy._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone();
			return copy;
		}

		/// <summary>
		/// Performer is written first, then Dependencies when set, then any unknown fields.
		/// </summary>
		public void Serialize(IMessageWriter writer) {
			writer.WriteObject("Performer", _Performer);
			if (_Dependencies != null)
				writer.WriteObject("Dependencies", _Dependencies);
			if (_dynamicmessage != null)
				_dynamicmessage.Serialize(writer);
		}

		/// <summary>
		/// A second "Performer" or "Dependencies" in the input replaces the earlier object with a
		/// fresh one.
		/// </summary>
		public IMessage MakeObjectField(string name) {
			if (name == "Performer") {
				_Performer = new Performer();
				return _Performer;
			}
			if (name == "Dependencies") {
				_Dependencies = new LiteMetadata();
				return _Dependencies;
			}
			if (_dynamicmessage == null)
				_dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// With prefix "Reply", a missing performer throws FormatException "Non-nullable field
		/// Reply/Performer is missing". Otherwise the paths "Reply/Performer" and
		/// "Reply/Dependencies" are validated.
		/// </summary>
		public void Validate(string prefix) {
			if (_Performer == null)
				throw new System.FormatException(string.Format("Non-nullable field {0}/Performer is missing", prefix));
			_Performer.Validate(prefix + "/Performer");
			if (_Dependencies != null)
				_Dependencies.Validate(prefix + "/Dependencies");
		}

		/// <summary>
		/// Performer goes back to null, so Validate fails until a performer is set again.
		/// </summary>
		public void Clear() {
			_Performer = null;
			_Dependencies = null;
			_dynamicmessage = null;
		}

		/// <summary>
		/// Holds the shared instance returned by Empty. Changes made through it are seen by every
		/// caller.
		/// </summary>
		internal class Singleton {
			private Singleton() {
			}
			public static PerformerData Instance = new PerformerData();
		}
	}
}
