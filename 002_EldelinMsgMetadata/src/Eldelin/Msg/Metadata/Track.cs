/*
 * Holds one track's metadata as a message that can be written to and rebuilt from a compact binary
 * form. Serialize writes every field to a stream in a fixed order. Deserialize reads the fields
 * back from a byte array in the same order, advancing a shared position so the next reader
 * continues where this one stopped. Most properties are plain storage. The TrackId and AlbumId
 * setters also record in a bit mask that they were assigned, and Validate in the other part of
 * this partial class checks that mask.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Messaging;
using Eldelin.Msg.Metadata;

namespace Eldelin.Msg.Metadata {	
	public partial class Track : Messaging.IBinaryMessage, IMessage, System.ICloneable {
		/// <summary>
		/// Stores fields set by a name that this class does not declare. It stays null until
		/// SetField or MakeObjectField first needs it, and the binary Serialize below never writes
		/// it.
		/// </summary>
		private DynamicMessage _dynamicmessage;
		/// <summary>
		/// Bit mask of required fields that were assigned: 0x1 for TrackId and 0x2 for AlbumId.
		/// Only those two setters change it, so writing a backing field directly leaves the mask
		/// unchanged. Both fields are non-nullable structs, so their default value cannot show
		/// whether they were ever set.
		/// </summary>
		private uint _setFlag0 = 0;
		
		private System.Sooid _TrackId;
		
		/// <summary>
		/// Starts empty and is only ever replaced by a copy, so it is never null.
		/// </summary>
		private System.Collections.Generic.List<System.Sooid> _SourceTrackIds = new System.Collections.Generic.List<System.Sooid>();
		
		private System.Sooid _AlbumId;
		
		private System.Nullable<int> _TrackNumber;
		
		private System.Nullable<int> _MediaNumber;
		
		private System.Nullable<int> _MediaCount;
		
		private string _Title;
		
		private System.Nullable<int> _LengthSeconds;
		
		private string _WorkName;
		
		private string _PartName;
		
		private string _SectionName;
		
		private System.Collections.Generic.List<Credit> _Credits = new System.Collections.Generic.List<Credit>();
		
		private System.Nullable<System.Sooid> _LyricsId;
		
		private System.Nullable<bool> _IsPick;
		
		private System.Nullable<bool> _IsPerformerPick;
		
		private System.Nullable<int> _Rating;
		
		private System.Nullable<double> _Popularity;
		
		private System.Nullable<bool> _IsLive;
		
		private System.Nullable<bool> _IsBonusTrack;
		
		private System.Nullable<bool> _IsRemix;
		
		private System.Nullable<bool> _IsMultimedia;
		
		private System.Nullable<bool> _ContainsExplicitContent;
		
		private System.Nullable<System.Sooid> _PerformanceId;
		
		private string _PerformanceLocation;
		
		private PerformanceDates _PerformanceDates;
		
		private System.Nullable<int> _WorkSequenceNumber;
		
		private System.Collections.Generic.List<System.Sooid> _PartIds = new System.Collections.Generic.List<System.Sooid>();
		
		private TidalTrackData _TidalData;
		
		private TrackFormat _TrackFormat;
		
		private System.Nullable<long> _ContentHash;
		
		private System.Nullable<long> _Timestamp;
		
		/// <summary>
		/// Can hold any nested message. It is written with WriteOptionalMessage, and unlike the
		/// typed object fields it is read back without a type name.
		/// </summary>
		private IMessage _UserData;
		
		
		
		public Track () {
			
		}
		
		/// <summary>
		/// These are fixed numbers returned for every instance; Serialize does not write them.
		/// </summary>
		public virtual int TypeId {
			get { return 5; }
		}
		
		public virtual int SchemaId {
			get { return 2; }
		}
		
		/// <summary>
		/// Returns the one instance held by the nested Singleton class, so every caller gets the
		/// same object, and changes made through it are seen by all of them.
		/// </summary>
		public static Track Empty {
			get { return Singleton.Instance; }
		}

		public string MessageTypeName {
			get { return GetType().FullName; }
		}
		
		/// <summary>
		/// Assigning sets bit 0x1, which Validate needs in order to accept the message. Assigning
		/// the default value still counts as set.
		/// </summary>
		public System.Sooid TrackId {
			get { return _TrackId; }
			set { _TrackId = value; _setFlag0 |= 0x1; }
		}
		
		/// <summary>
		/// The getter returns the live list, so callers may add to it. The setter copies the given
		/// sequence, so later changes to the caller's list do not show here. A null argument makes
		/// the List constructor throw ArgumentNullException.
		/// </summary>
		public System.Collections.Generic.IList<System.Sooid> SourceTrackIds {
			get { return _SourceTrackIds; }
			set { _SourceTrackIds = new List<System.Sooid>(value); }
		}
		
		/// <summary>
		/// Works like TrackId, but uses bit 0x2.
		/// </summary>
		public System.Sooid AlbumId {
			get { return _AlbumId; }
			set { _AlbumId = value; _setFlag0 |= 0x2; }
		}
		
		public System.Nullable<int> TrackNumber {
			get { return _TrackNumber; }
			set { _TrackNumber = value; }
		}
		
		public System.Nullable<int> MediaNumber {
			get { return _MediaNumber; }
			set { _MediaNumber = value; }
		}
		
		public System.Nullable<int> MediaCount {
			get { return _MediaCount; }
			set { _MediaCount = value; }
		}
		
		public string Title {
			get { return _Title; }
			set { _Title = value; }
		}
		
		public System.Nullable<int> LengthSeconds {
			get { return _LengthSeconds; }
			set { _LengthSeconds = value; }
		}
		
		public string WorkName {
			get { return _WorkName; }
			set { _WorkName = value; }
		}
		
		public string PartName {
			get { return _PartName; }
			set { _PartName = value; }
		}
		
		public string SectionName {
			get { return _SectionName; }
			set { _SectionName = value; }
		}
		
		public System.Collections.Generic.IList<Credit> Credits {
			get { return _Credits; }
			set { _Credits = new List<Credit>(value); }
		}
		
		public System.Nullable<System.Sooid> LyricsId {
			get { return _LyricsId; }
			set { _LyricsId = value; }
		}
		
		public System.Nullable<bool> IsPick {
			get { return _IsPick; }
			set { _IsPick = value; }
		}
		
		public System.Nullable<bool> IsPerformerPick {
			get { return _IsPerformerPick; }
			set { _IsPerformerPick = value; }
		}
		
		public System.Nullable<int> Rating {
			get { return _Rating; }
			set { _Rating = value; }
		}
		
		public System.Nullable<double> Popularity {
			get { return _Popularity; }
			set { _Popularity = value; }
		}
		
		public System.Nullable<bool> IsLive {
			get { return _IsLive; }
			set { _IsLive = value; }
		}
		
		public System.Nullable<bool> IsBonusTrack {
			get { return _IsBonusTrack; }
			set { _IsBonusTrack = value; }
		}
		
		public System.Nullable<bool> IsRemix {
			get { return _IsRemix; }
			set { _IsRemix = value; }
		}
		
		public System.Nullable<bool> IsMultimedia {
			get { return _IsMultimedia; }
			set { _IsMultimedia = value; }
		}
		
		public System.Nullable<bool> ContainsExplicitContent {
			get { return _ContainsExplicitContent; }
			set { _ContainsExplicitContent = value; }
		}
		
		public System.Nullable<System.Sooid> PerformanceId {
			get { return _PerformanceId; }
			set { _PerformanceId = value; }
		}
		
		public string PerformanceLocation {
			get { return _PerformanceLocation; }
			set { _PerformanceLocation = value; }
		}
		
		public PerformanceDates PerformanceDates {
			get { return _PerformanceDates; }
			set { _PerformanceDates = value; }
		}
		
		public System.Nullable<int> WorkSequenceNumber {
			get { return _WorkSequenceNumber; }
			set { _WorkSequenceNumber = value; }
		}
		
		public System.Collections.Generic.IList<System.Sooid> PartIds {
			get { return _PartIds; }
			set { _PartIds = new List<System.Sooid>(value); }
		}
		
		public TidalTrackData TidalData {
			get { return _TidalData; }
			set { _TidalData = value; }
		}
		
		public TrackFormat TrackFormat {
			get { return _TrackFormat; }
			set { _TrackFormat = value; }
		}
		
		public System.Nullable<long> ContentHash {
			get { return _ContentHash; }
			set { _ContentHash = value; }
		}
		
		public System.Nullable<long> Timestamp {
			get { return _Timestamp; }
			set { _Timestamp = value; }
		}
		
		public IMessage UserData {
			get { return _UserData; }
			set { _UserData = value; }
		}
		
		/// <summary>
		/// Holds the instance behind Empty; the runtime creates it once, before its first use.
		/// </summary>
		internal class Singleton {
			private Singleton() {}
			
			public static Track Instance = new Track();
		}

		/// <summary>
		/// Writes every field in declaration order, and this order is the binary layout.
		/// Deserialize must read in exactly the same order, so a field added, removed or moved here
		/// must be changed there too. TrackId, AlbumId and Title use the plain writers and the rest
		/// use the Optional variants. The array writers are called even for empty lists.
		/// </summary>
		public virtual void Serialize(Stream s) {
			BinaryMessageUtils.WriteSooid(TrackId, s);
			BinaryMessageUtils.WriteSooidArray(SourceTrackIds, s);
			BinaryMessageUtils.WriteSooid(AlbumId, s);
			BinaryMessageUtils.WriteOptionalInteger(TrackNumber, s);
			BinaryMessageUtils.WriteOptionalInteger(MediaNumber, s);
			BinaryMessageUtils.WriteOptionalInteger(MediaCount, s);
			BinaryMessageUtils.WriteString(Title, s);
			BinaryMessageUtils.WriteOptionalInteger(LengthSeconds, s);
			BinaryMessageUtils.WriteOptionalString(WorkName, s);
			BinaryMessageUtils.WriteOptionalString(PartName, s);
			BinaryMessageUtils.WriteOptionalString(SectionName, s);
			BinaryMessageUtils.WriteObjectArray(Credits, s);
			BinaryMessageUtils.WriteOptionalSooid(LyricsId, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsPick, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsPerformerPick, s);
			BinaryMessageUtils.WriteOptionalInteger(Rating, s);
			BinaryMessageUtils.WriteOptionalDouble(Popularity, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsLive, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsBonusTrack, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsRemix, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsMultimedia, s);
			BinaryMessageUtils.WriteOptionalBoolean(ContainsExplicitContent, s);
			BinaryMessageUtils.WriteOptionalSooid(PerformanceId, s);
			BinaryMessageUtils.WriteOptionalString(PerformanceLocation, s);
			BinaryMessageUtils.WriteOptionalObject(PerformanceDates, s);
			BinaryMessageUtils.WriteOptionalInteger(WorkSequenceNumber, s);
			BinaryMessageUtils.WriteSooidArray(PartIds, s);
			BinaryMessageUtils.WriteOptionalObject(TidalData, s);
			BinaryMessageUtils.WriteOptionalObject(TrackFormat, s);
			BinaryMessageUtils.WriteOptionalLong(ContentHash, s);
			BinaryMessageUtils.WriteOptionalLong(Timestamp, s);
			BinaryMessageUtils.WriteOptionalMessage(UserData, s);
		}
		
		/// <summary>
		/// Reads fields from r starting at pos and leaves pos just past the last one, so a caller
		/// can go on reading from the same buffer. Values go through the public setters, so TrackId
		/// and AlbumId are marked as set. If a read throws partway, fields read before it keep
		/// their new values, because each one is assigned as soon as it is read.
		/// </summary>
		public virtual void Deserialize(byte[] r, ref int pos) {
			TrackId = BinaryMessageUtils.ReadSooid(r, ref pos);
			SourceTrackIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
			AlbumId = BinaryMessageUtils.ReadSooid(r, ref pos);
			TrackNumber = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			MediaNumber = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			MediaCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			Title = BinaryMessageUtils.ReadString(r, ref pos);
			LengthSeconds = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			WorkName = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			PartName = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			SectionName = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			// The elements are read as Credit objects, and the Credits setter then copies them
			// into a fresh list.
			Credits = new System.Collections.Generic.List<Credit>(BinaryMessageUtils.ReadObjectArray<Credit>(2, 4, "Eldelin.Msg.Metadata.Credit", r, ref pos));
			LyricsId = BinaryMessageUtils.ReadOptionalSooid(r, ref pos);
			IsPick = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			IsPerformerPick = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			Rating = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			Popularity = BinaryMessageUtils.ReadOptionalDouble(r, ref pos);
			IsLive = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			IsBonusTrack = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			IsRemix = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			IsMultimedia = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			ContainsExplicitContent = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			PerformanceId = BinaryMessageUtils.ReadOptionalSooid(r, ref pos);
			PerformanceLocation = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			PerformanceDates = (PerformanceDates)BinaryMessageUtils.ReadOptionalObject(2, 19, "Eldelin.Msg.Metadata.PerformanceDates", r, ref pos);
			WorkSequenceNumber = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			PartIds = new System.Collections.Generic.List<System.Sooid>(BinaryMessageUtils.ReadSooidArray(r, ref pos));
			TidalData = (TidalTrackData)BinaryMessageUtils.ReadOptionalObject(2, 33, "Eldelin.Msg.Metadata.TidalTrackData", r, ref pos);
			TrackFormat = (TrackFormat)BinaryMessageUtils.ReadOptionalObject(2, 35, "Eldelin.Msg.Metadata.TrackFormat", r, ref pos);
			ContentHash = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
			Timestamp = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
			// UserData is read last, matching its place at the end of Serialize.
			UserData = BinaryMessageUtils.ReadOptionalMessage(r, ref pos);
		}

		/// <summary>
		/// Delegates to the shared log formatter, so the output format is decided there.
		/// </summary>
		public override string ToString() {
			return StringMessageWriter.MessageToStringForLog(this);
		}
	}
}
