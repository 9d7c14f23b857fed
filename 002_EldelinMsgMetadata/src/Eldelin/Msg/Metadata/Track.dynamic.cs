/*
 * Gives Track a name-driven interface, for building or writing a message field by field. SetField
 * and MakeObjectField map a field name to a property and add one element per call to the list
 * fields. Names they do not know go to a DynamicMessage created on first need.
 * Serialize(IMessageWriter) walks the same fields in declaration order and then emits those extra
 * ones. Validate checks the required fields after building, Clone copies the track including its
 * extras, and Clear resets the declared fields.
 */
using System;
using Messaging;
using Eldelin.Msg.Metadata;

namespace Eldelin.Msg.Metadata {	
	public partial class Track {
		
		/// <summary>
		/// Switching on the first character limits string comparisons to the names that share it. A
		/// null name throws NullReferenceException and an empty one throws
		/// IndexOutOfRangeException. Each value is cast or unboxed to the field's exact type, so a
		/// boxed long for an int field, or null for a value-type field, throws instead of
		/// converting. Names that match no case, including a declared name in a different letter
		/// case, go to the dynamic store.
		/// </summary>
		public void SetField(string name, object value) {
			switch (name[0]) {
				case 'T':
					if (name == "TrackId") {
						TrackId = (System.Sooid)value;
						return;
					}
					if (name == "TrackNumber") {
						// A value set this way is never null, because (int)value must succeed; to
						// make the field null, assign the property directly.
						TrackNumber = (int)value;
						return;
					}
					if (name == "Title") {
						Title = (string)value;
						return;
					}
					if (name == "TidalData") {
						TidalData = (TidalTrackData)value;
						return;
					}
					if (name == "TrackFormat") {
						TrackFormat = (TrackFormat)value;
						return;
					}
					if (name == "Timestamp") {
						Timestamp = (long)value;
						return;
					}
					break;
				case 'S':
					if (name == "SourceTrackIds") {
						// List fields append, so repeated calls with the same name build the list
						// in call order. The list is not emptied first, so refilling a track that
						// already has entries needs Clear beforehand.
						_SourceTrackIds.Add((System.Sooid)value);
						return;
					}
					if (name == "SectionName") {
						SectionName = (string)value;
						return;
					}
					break;
				case 'A':
					if (name == "AlbumId") {
						AlbumId = (System.Sooid)value;
						return;
					}
					break;
				case 'M':
					if (name == "MediaNumber") {
						MediaNumber = (int)value;
						return;
					}
					if (name == "MediaCount") {
						MediaCount = (int)value;
						return;
					}
					break;
				case 'L':
					if (name == "LengthSeconds") {
						LengthSeconds = (int)value;
						return;
					}
					if (name == "LyricsId") {
						LyricsId = (System.Sooid)value;
						return;
					}
					break;
				case 'W':
					if (name == "WorkName") {
						WorkName = (string)value;
						return;
					}
					if (name == "WorkSequenceNumber") {
						WorkSequenceNumber = (int)value;
						return;
					}
					break;
				case 'P':
					if (name == "PartName") {
						PartName = (string)value;
						return;
					}
					if (name == "Popularity") {
						Popularity = (double)value;
						return;
					}
					if (name == "PerformanceId") {
						PerformanceId = (System.Sooid)value;
						return;
					}
					if (name == "PerformanceLocation") {
						PerformanceLocation = (string)value;
						return;
					}
					if (name == "PerformanceDates") {
						PerformanceDates = (PerformanceDates)value;
						return;
					}
					if (name == "PartIds") {
						_PartIds.Add((System.Sooid)value);
						return;
					}
					break;
				case 'C':
					if (name == "Credits") {
						_Credits.Add((Credit)value);
						return;
					}
					if (name == "ContainsExplicitContent") {
						ContainsExplicitContent = (bool)value;
						return;
					}
					if (name == "ContentHash") {
						ContentHash = (long)value;
						return;
					}
					break;
				case 'I':
					if (name == "IsPick") {
						IsPick = (bool)value;
						return;
					}
					if (name == "IsPerformerPick") {
						IsPerformerPick = (bool)value;
						return;
					}
					if (name == "IsLive") {
						IsLive = (bool)value;
						return;
					}
					if (name == "IsBonusTrack") {
						IsBonusTrack = (bool)value;
						return;
					}
					if (name == "IsRemix") {
						IsRemix = (bool)value;
						return;
					}
					if (name == "IsMultimedia") {
						IsMultimedia = (bool)value;
						return;
					}
					break;
				case 'R':
					if (name == "Rating") {
						Rating = (int)value;
						return;
					}
					break;
				case 'U':
					if (name == "UserData") {
						UserData = (IMessage)value;
						return;
					}
					break;
			}			
	
			// Reached only when no case returned. The store is created here on first use, so
			// tracks without extra fields carry none.
			if (_dynamicmessage == null) {
				_dynamicmessage = new Messaging.DynamicMessage();
			}
			_dynamicmessage.SetField(name, value);
		}

		/// <summary>
		/// Builds a new track. The lists are new, and Credits, the nested objects, UserData and the
		/// extra fields are each copied through their own Clone. Sooid and nullable values are
		/// copied by value, and strings are shared. TrackId and AlbumId are set through their
		/// setters, so the copy has both required-field bits set even if this track never assigned
		/// them.
		/// </summary>
		public object Clone() {
			Track retVal = new Track();
			retVal.TrackId = TrackId;
			foreach (System.Sooid _SourceTrackIds_v in _SourceTrackIds) {
				retVal.SourceTrackIds.Add(_SourceTrackIds_v);
			}
			retVal.AlbumId = AlbumId;
			retVal.TrackNumber = TrackNumber;
			retVal.MediaNumber = MediaNumber;
			retVal.MediaCount = MediaCount;
			retVal.Title = Title;
			retVal.LengthSeconds = LengthSeconds;
			retVal.WorkName = WorkName;
			retVal.PartName = PartName;
			retVal.SectionName = SectionName;
			foreach (Credit _Credits_v in _Credits) {
				retVal.Credits.Add((Credit)_Credits_v.Clone());
			}
			retVal.LyricsId = LyricsId;
			retVal.IsPick = IsPick;
			retVal.IsPerformerPick = IsPerformerPick;
			retVal.Rating = Rating;
			retVal.Popularity = Popularity;
			retVal.IsLive = IsLive;
			retVal.IsBonusTrack = IsBonusTrack;
			retVal.IsRemix = IsRemix;
			retVal.IsMultimedia = IsMultimedia;
			retVal.ContainsExplicitContent = ContainsExplicitContent;
			retVal.PerformanceId = PerformanceId;
			retVal.PerformanceLocation = PerformanceLocation;
			// A null nested object is skipped and the copy keeps its null default, since calling
			// Clone on null would throw.
			if (_PerformanceDates != null) {
				retVal.PerformanceDates = (PerformanceDates)PerformanceDates.Clone();			
			}
			retVal.WorkSequenceNumber = WorkSequenceNumber;
			foreach (System.Sooid _PartIds_v in _PartIds) {
				retVal.PartIds.Add(_PartIds_v);
			}
			if (_TidalData != null) {
				retVal.TidalData = (TidalTrackData)TidalData.Clone();			
			}
			if (_TrackFormat != null) {
				retVal.TrackFormat = (TrackFormat)TrackFormat.Clone();			
			}
			retVal.ContentHash = ContentHash;
			retVal.Timestamp = Timestamp;
			// UserData is typed only as IMessage, so it is cast to ICloneable first. A UserData
			// that does not implement ICloneable makes Clone throw InvalidCastException.
			if (_UserData != null) {
				retVal.UserData = (IMessage)((System.ICloneable)UserData).Clone();			
			}
			if (_dynamicmessage != null) {
				retVal._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
			}
			return retVal;
		}
		
		/// <summary>
		/// Emits fields by name in declaration order. TrackId, AlbumId and Title are always
		/// written, and optional fields only when they hold a value. Each list is wrapped in
		/// BeginArray/EndArray even when empty, with every element written under the list's name.
		/// Unlike the binary Serialize, this path also emits the dynamic store's extra fields,
		/// last.
		/// </summary>
		public void Serialize(IMessageWriter writer) {
			writer.WriteField("TrackId", _TrackId);
			writer.BeginArray("SourceTrackIds");
			foreach (System.Sooid _SourceTrackIds_v in _SourceTrackIds) {
				writer.WriteField("SourceTrackIds", _SourceTrackIds_v);
			}
			writer.EndArray("SourceTrackIds");
			writer.WriteField("AlbumId", _AlbumId);
			if (_TrackNumber.HasValue) {
				writer.WriteField("TrackNumber", _TrackNumber.Value);
			}
			if (_MediaNumber.HasValue) {
				writer.WriteField("MediaNumber", _MediaNumber.Value);
			}
			if (_MediaCount.HasValue) {
				writer.WriteField("MediaCount", _MediaCount.Value);
			}
			writer.WriteField("Title", _Title);
			if (_LengthSeconds.HasValue) {
				writer.WriteField("LengthSeconds", _LengthSeconds.Value);
			}
			if (_WorkName != null) {
				writer.WriteField("WorkName", _WorkName);
			}
			if (_PartName != null) {
				writer.WriteField("PartName", _PartName);
			}
			if (_SectionName != null) {
				writer.WriteField("SectionName", _SectionName);
			}
			writer.BeginArray("Credits");
			foreach (Credit _Credits_v in _Credits) {
				writer.WriteObject("Credits", _Credits_v);
			}
			writer.EndArray("Credits");
			if (_LyricsId.HasValue) {
				writer.WriteField("LyricsId", _LyricsId.Value);
			}
			if (_IsPick.HasValue) {
				writer.WriteField("IsPick", _IsPick.Value);
			}
			if (_IsPerformerPick.HasValue) {
				writer.WriteField("IsPerformerPick", _IsPerformerPick.Value);
			}
			if (_Rating.HasValue) {
				writer.WriteField("Rating", _Rating.Value);
			}
			if (_Popularity.HasValue) {
				writer.WriteField("Popularity", _Popularity.Value);
			}
			if (_IsLive.HasValue) {
				writer.WriteField("IsLive", _IsLive.Value);
			}
			if (_IsBonusTrack.HasValue) {
				writer.WriteField("IsBonusTrack", _IsBonusTrack.Value);
			}
			if (_IsRemix.HasValue) {
				writer.WriteField("IsRemix", _IsRemix.Value);
			}
			if (_IsMultimedia.HasValue) {
				writer.WriteField("IsMultimedia", _IsMultimedia.Value);
			}
			if (_ContainsExplicitContent.HasValue) {
				writer.WriteField("ContainsExplicitContent", _ContainsExplicitContent.Value);
			}
			if (_PerformanceId.HasValue) {
				writer.WriteField("PerformanceId", _PerformanceId.Value);
			}
			if (_PerformanceLocation != null) {
				writer.WriteField("PerformanceLocation", _PerformanceLocation);
			}
			if (_PerformanceDates != null) {
				writer.WriteObject("PerformanceDates", _PerformanceDates);
			}
			if (_WorkSequenceNumber.HasValue) {
				writer.WriteField("WorkSequenceNumber", _WorkSequenceNumber.Value);
			}
			writer.BeginArray("PartIds");
			foreach (System.Sooid _PartIds_v in _PartIds) {
				writer.WriteField("PartIds", _PartIds_v);
			}
			writer.EndArray("PartIds");
			if (_TidalData != null) {
				writer.WriteObject("TidalData", _TidalData);
			}
			if (_TrackFormat != null) {
				writer.WriteObject("TrackFormat", _TrackFormat);
			}
			if (_ContentHash.HasValue) {
				writer.WriteField("ContentHash", _ContentHash.Value);
			}
			if (_Timestamp.HasValue) {
				writer.WriteField("Timestamp", _Timestamp.Value);
			}
			if (_UserData != null) {
				writer.WriteMessage("UserData", _UserData);
			}
			if (_dynamicmessage != null) {
				_dynamicmessage.Serialize(writer);
			}
		}
		
		/// <summary>
		/// Creates an empty nested object, attaches it and returns it for the reader to fill. For
		/// Credits each call appends a new element, so three credits arrive as three calls. The
		/// single-object fields are replaced, discarding any earlier value. UserData returns null,
		/// so no object is made for it here, and unknown names go to the dynamic store.
		/// </summary>
		public IMessage MakeObjectField(string name) {
			if (name == "Credits") {
				Credit retVal = new Credit();
				_Credits.Add(retVal);
				return retVal;
			}
			if (name == "PerformanceDates") {
				_PerformanceDates = new PerformanceDates();
				return _PerformanceDates;
			}
			if (name == "TidalData") {
				_TidalData = new TidalTrackData();
				return _TidalData;
			}
			if (name == "TrackFormat") {
				_TrackFormat = new TrackFormat();
				return _TrackFormat;
			}
			if (name == "UserData") {
				return null;			
			}
			if (_dynamicmessage == null) {
				_dynamicmessage = new Messaging.DynamicMessage();
			}
			return _dynamicmessage.MakeObjectField(name);
		}
		
		/// <summary>
		/// Throws FormatException for the first missing required field, then validates each credit
		/// and nested object through its own Validate. TrackId and AlbumId are judged by the setter
		/// bits and Title by a null check. For example, with prefix "/Album" and no TrackId the
		/// message names "/Album/TrackId". The second credit is validated with "/Album[1]/Credits".
		/// </summary>
		public void Validate(string prefix) {
			if ((_setFlag0 & 0x1) == 0) {
				throw new FormatException(string.Format("Non-nullable field {0}/TrackId is missing", prefix));
			}
			if ((_setFlag0 & 0x2) == 0) {
				throw new FormatException(string.Format("Non-nullable field {0}/AlbumId is missing", prefix));
			}
			if (_Title == null) {
				throw new FormatException(string.Format("Non-nullable field {0}/Title is missing", prefix));
			}
			// Index placed in each credit's path, starting at 0.
			int i = 0;
			foreach (Credit _Credits_v in _Credits) {
				_Credits_v.Validate(prefix + "[" + i + "]" + "/Credits");
				++i;
			}
			if (_PerformanceDates != null) {
				_PerformanceDates.Validate(prefix + "/PerformanceDates");
			}
			if (_TidalData != null) {
				_TidalData.Validate(prefix + "/TidalData");
			}
			if (_TrackFormat != null) {
				_TrackFormat.Validate(prefix + "/TrackFormat");
			}
		}
		
		/// <summary>
		/// Resets each declared field to null, its default or an empty list. The same list
		/// instances are kept, so references taken from the list getters see the emptied lists. The
		/// required-field bits and the dynamic store are left unchanged.
		/// </summary>
		public void Clear() {
			_TrackId = default(System.Sooid);
			_SourceTrackIds.Clear();
			_AlbumId = default(System.Sooid);
			_TrackNumber = default(System.Nullable<int>);
			_MediaNumber = default(System.Nullable<int>);
			_MediaCount = default(System.Nullable<int>);
			_Title = null;
			_LengthSeconds = default(System.Nullable<int>);
			_WorkName = null;
			_PartName = null;
			_SectionName = null;
			_Credits.Clear();
			_LyricsId = default(System.Nullable<System.Sooid>);
			_IsPick = default(System.Nullable<bool>);
			_IsPerformerPick = default(System.Nullable<bool>);
			_Rating = default(System.Nullable<int>);
			_Popularity = default(System.Nullable<double>);
			_IsLive = default(System.Nullable<bool>);
			_IsBonusTrack = default(System.Nullable<bool>);
			_IsRemix = default(System.Nullable<bool>);
			_IsMultimedia = default(System.Nullable<bool>);
			_ContainsExplicitContent = default(System.Nullable<bool>);
			_PerformanceId = default(System.Nullable<System.Sooid>);
			_PerformanceLocation = null;
			_PerformanceDates = null;
			_WorkSequenceNumber = default(System.Nullable<int>);
			_PartIds.Clear();
			_TidalData = null;
			_TrackFormat = null;
			_ContentHash = default(System.Nullable<long>);
			_Timestamp = default(System.Nullable<long>);
			_UserData = null;
		}
	}
}
