//============================================
// Generated code: do not modify
//============================================
using System;
using System.Collections.Generic;
using System.IO;
using Messaging;
using Eldelin.Msg.Common;
using Eldelin.Msg.Metadata;

namespace Eldelin.Msg.Metadata
{
	/// <summary>
	/// Album record that moves between three forms: a positional binary layout (Serialize(Stream)
	/// and Deserialize), a named-field writer form (Serialize(IMessageWriter)), and field-by-field
	/// construction by a reader through SetField and MakeObjectField. Clone builds an independent
	/// copy, and Validate checks that required fields are present before the record is used.
	/// </summary>
	public class Album : IBinaryMessage, IMessage, ICloneable
	{
		/// <summary>
		/// Holds fields whose names match no declared member. SetField and MakeObjectField create
		/// it on first use, Clone copies it, and the writer form emits its fields after all
		/// declared ones. Deserialize and Serialize(Stream) never touch it, so its contents are not
		/// part of the binary layout.
		/// </summary>
		private DynamicMessage _dynamicmessage;
		/// <summary>
		/// Presence bits for the two required Sooid fields, which are not checked against null: bit
		/// 1 is AlbumId and bit 2 is MainPerformerId. Only the property setters set the bits and
		/// Validate reads them, so assigning the backing fields directly leaves a value that
		/// Validate still reports as missing. Clear does not touch this field.
		/// </summary>
		private uint _setFlag0;

		private Sooid _AlbumId;
		/// <summary>
		/// Each list field starts as an empty list and is never null unless a caller assigns null
		/// through a setter, which throws first. SetField appends to these lists, so the text
		/// reader can build them one element at a time.
		/// </summary>
		private List<Sooid> _SourceAlbumIds = new List<Sooid>();
		private AlbumType? _Type;
		private string _Title;
		private string _PerformedBy;
		private string _LastFirstPerformedBySortKey;
		private List<Sooid> _AllMainPerformerIds = new List<Sooid>();
		private List<Sooid> _MainPerformerIds = new List<Sooid>();
		private Sooid _MainPerformerId;
		private bool? _IsCompilation;
		private bool? _IsCastRecording;
		private bool? _IsLive;
		private bool? _IsBootleg;
		private bool? _IsDJMix;
		private bool? _IsKaraoke;
		private bool? _IsBoxSet;
		private bool? _IsVideo;
		private bool? _ContainsExplicitContent;
		private Common.DateTime _OriginalReleaseDate;
		private Common.DateTime _RecordingStartDate;
		private Common.DateTime _RecordingEndDate;
		private int? _Rating;
		private int? _SoundRating;
		private int? _PerformanceRating;
		private double? _Popularity;
		private bool? _IsPick;
		private Review _Review;
		private List<string> _Genres = new List<string>();
		private List<Credit> _Credits = new List<Credit>();
		private List<string> _Labels = new List<string>();
		private List<Image> _Images = new List<Image>();
		private List<AlbumRelationship> _Relationships = new List<AlbumRelationship>();
		private string _SparsCode;
		private Common.DateTime _ReleaseDate;
		private ReleaseMediaFormat? _ReleaseMediaFormat;
		private string _ReleaseTitle;
		private string _ReleaseProductCode;
		private string _ReleaseCountry;
		private string _ReleaseCatalogNumber;
		private AlbumFormat _AlbumFormat;
		private int? _TrackCount;
		private long? _ContentHash;
		private long? _Timestamp;
		private IMessage _UserData;
		public Album()
		{
		}

		/// <summary>
		/// Virtual constant identifiers for this message type; a subclass can override them.
		/// </summary>
		public virtual int TypeId { get { return 1; } }
		public virtual int SchemaId { get { return 2; } }

		/// <summary>
		/// Returns one shared instance, not a new one. Its properties are writable, so anything
		/// added to or set on Empty is seen by every other caller of Empty.
		/// </summary>
		public static Album Empty
		{
			get { return Singleton.Instance; }
		}

		/// <summary>
		/// Holds the shared Empty instance; the private constructor stops anyone from creating a
		/// holder.
		/// </summary>
		internal class Singleton
		{
			private Singleton() {}
			public static Album Instance = new Album();
		}

		/// <summary>
		/// Uses the runtime type, so a subclass reports its own full name rather than this class's
		/// name.
		/// </summary>
		public string MessageTypeName
		{
			get { return this.GetType().FullName; }
		}

		// Serialization and deserialization code:

		public Sooid AlbumId
		{
			get
			{
				return this._AlbumId;
			}
			set
			{
				this._AlbumId = value;
				// Marks AlbumId as present for Validate. Assigning any value here sets the bit,
				// including a freshly constructed Sooid.
				this._setFlag0 |= 1;
			}
		}

		public IList<Sooid> SourceAlbumIds
		{
			get
			{
				return this._SourceAlbumIds;
			}
			set
			{
				// Stores a copy of the given sequence, so later changes to the caller's collection
				// do not reach this record. The getter returns the live list, so adding through
				// the getter does change the record. A null value throws ArgumentNullException
				// from the List constructor.
				this._SourceAlbumIds = new List<Sooid>(value);
			}
		}

		public AlbumType? Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				this._Type = value;
			}
		}

		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				this._Title = value;
			}
		}

		public string PerformedBy
		{
			get
			{
				return this._PerformedBy;
			}
			set
			{
				this._PerformedBy = value;
			}
		}

		public string LastFirstPerformedBySortKey
		{
			get
			{
				return this._LastFirstPerformedBySortKey;
			}
			set
			{
				this._LastFirstPerformedBySortKey = value;
			}
		}

		public IList<Sooid> AllMainPerformerIds
		{
			get
			{
				return this._AllMainPerformerIds;
			}
			set
			{
				this._AllMainPerformerIds = new List<Sooid>(value);
			}
		}

		public IList<Sooid> MainPerformerIds
		{
			get
			{
				return this._MainPerformerIds;
			}
			set
			{
				this._MainPerformerIds = new List<Sooid>(value);
			}
		}

		public Sooid MainPerformerId
		{
			get
			{
				return this._MainPerformerId;
			}
			set
			{
				this._MainPerformerId = value;
				// Marks MainPerformerId as present for Validate. It works the same way as the
				// AlbumId setter, with bit 2.
				this._setFlag0 |= 2;
			}
		}

		public bool? IsCompilation
		{
			get
			{
				return this._IsCompilation;
			}
			set
			{
				this._IsCompilation = value;
			}
		}

		public bool? IsCastRecording
		{
			get
			{
				return this._IsCastRecording;
			}
			set
			{
				this._IsCastRecording = value;
			}
		}

		public bool? IsLive
		{
			get
			{
				return this._IsLive;
			}
			set
			{
				this._IsLive = value;
			}
		}

		public bool? IsBootleg
		{
			get
			{
				return this._IsBootleg;
			}
			set
			{
				this._IsBootleg = value;
			}
		}

		public bool? IsDJMix
		{
			get
			{
				return this._IsDJMix;
			}
			set
			{
				this._IsDJMix = value;
			}
		}

		public bool? IsKaraoke
		{
			get
			{
				return this._IsKaraoke;
			}
			set
			{
				this._IsKaraoke = value;
			}
		}

		public bool? IsBoxSet
		{
			get
			{
				return this._IsBoxSet;
			}
			set
			{
				this._IsBoxSet = value;
			}
		}

		public bool? IsVideo
		{
			get
			{
				return this._IsVideo;
			}
			set
			{
				this._IsVideo = value;
			}
		}

		public bool? ContainsExplicitContent
		{
			get
			{
				return this._ContainsExplicitContent;
			}
			set
			{
				this._ContainsExplicitContent = value;
			}
		}

		public Eldelin.Msg.Common.DateTime OriginalReleaseDate
		{
			get
			{
				return this._OriginalReleaseDate;
			}
			set
			{
				this._OriginalReleaseDate = value;
			}
		}

		public Eldelin.Msg.Common.DateTime RecordingStartDate
		{
			get
			{
				return this._RecordingStartDate;
			}
			set
			{
				this._RecordingStartDate = value;
			}
		}

		public Eldelin.Msg.Common.DateTime RecordingEndDate
		{
			get
			{
				return this._RecordingEndDate;
			}
			set
			{
				this._RecordingEndDate = value;
			}
		}

		public int? Rating
		{
			get
			{
				return this._Rating;
			}
			set
			{
				this._Rating = value;
			}
		}

		public int? SoundRating
		{
			get
			{
				return this._SoundRating;
			}
			set
			{
				this._SoundRating = value;
			}
		}

		public int? PerformanceRating
		{
			get
			{
				return this._PerformanceRating;
			}
			set
			{
				this._PerformanceRating = value;
			}
		}

		public double? Popularity
		{
			get
			{
				return this._Popularity;
			}
			set
			{
				this._Popularity = value;
			}
		}

		public bool? IsPick
		{
			get
			{
				return this._IsPick;
			}
			set
			{
				this._IsPick = value;
			}
		}

		public Eldelin.Msg.Metadata.Review Review
		{
			get
			{
				return this._Review;
			}
			set
			{
				this._Review = value;
			}
		}

		public IList<string> Genres
		{
			get
			{
				return this._Genres;
			}
			set
			{
				this._Genres = new List<string>(value);
			}
		}

		public IList<Eldelin.Msg.Metadata.Credit> Credits
		{
			get
			{
				return this._Credits;
			}
			set
			{
				this._Credits = new List<Credit>(value);
			}
		}

		public IList<string> Labels
		{
			get
			{
				return this._Labels;
			}
			set
			{
				this._Labels = new List<string>(value);
			}
		}

		public IList<Eldelin.Msg.Metadata.Image> Images
		{
			get
			{
				return this._Images;
			}
			set
			{
				this._Images = new List<Image>(value);
			}
		}

		public IList<Eldelin.Msg.Metadata.AlbumRelationship> Relationships
		{
			get
			{
				return this._Relationships;
			}
			set
			{
				this._Relationships = new List<AlbumRelationship>(value);
			}
		}

		public string SparsCode
		{
			get
			{
				return this._SparsCode;
			}
			set
			{
				this._SparsCode = value;
			}
		}

		public Eldelin.Msg.Common.DateTime ReleaseDate
		{
			get
			{
				return this._ReleaseDate;
			}
			set
			{
				this._ReleaseDate = value;
			}
		}

		public ReleaseMediaFormat? ReleaseMediaFormat
		{
			get
			{
				return this._ReleaseMediaFormat;
			}
			set
			{
				this._ReleaseMediaFormat = value;
			}
		}

		public string ReleaseTitle
		{
			get
			{
				return this._ReleaseTitle;
			}
			set
			{
				this._ReleaseTitle = value;
			}
		}

		public string ReleaseProductCode
		{
			get
			{
				return this._ReleaseProductCode;
			}
			set
			{
				this._ReleaseProductCode = value;
			}
		}

		public string ReleaseCountry
		{
			get
			{
				return this._ReleaseCountry;
			}
			set
			{
				this._ReleaseCountry = value;
			}
		}

		public string ReleaseCatalogNumber
		{
			get
			{
				return this._ReleaseCatalogNumber;
			}
			set
			{
				this._ReleaseCatalogNumber = value;
			}
		}

		public Eldelin.Msg.Metadata.AlbumFormat AlbumFormat
		{
			get
			{
				return this._AlbumFormat;
			}
			set
			{
				this._AlbumFormat = value;
			}
		}

		public int? TrackCount
		{
			get
			{
				return this._TrackCount;
			}
			set
			{
				this._TrackCount = value;
			}
		}

		public long? ContentHash
		{
			get
			{
				return this._ContentHash;
			}
			set
			{
				this._ContentHash = value;
			}
		}

		public long? Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				this._Timestamp = value;
			}
		}

		public IMessage UserData
		{
			get
			{
				return this._UserData;
			}
			set
			{
				this._UserData = value;
			}
		}


		/// <summary>
		/// Writes every declared field in one fixed order with no names or tags, so the bytes can
		/// only be read back by Deserialize using that same order. Inserting, removing or
		/// reordering a write without the matching read moves every later field by one and corrupts
		/// the rest of the record. Nested objects and lists are passed to the helper writers as
		/// they are.
		/// </summary>
		public virtual void Serialize(Stream s)
		{
			// AlbumId, Title and MainPerformerId use the non-optional writers. The other scalars
			// use the optional ones, which lets Deserialize restore a null as null.
			BinaryMessageUtils.WriteSooid(this.AlbumId, s);
			BinaryMessageUtils.WriteSooidArray(this.SourceAlbumIds, s);
			AlbumType? tmpType = this.Type;
			// The enum travels as its underlying int. Null stays null, so an unset Type does not
			// come back as the enum's zero value. For example, a Type whose underlying value is 3
			// is written as the optional integer 3.
			int? typeValue = tmpType == null ? (int?)null : (int?)tmpType.GetValueOrDefault();
			BinaryMessageUtils.WriteOptionalInteger(typeValue, s);
			BinaryMessageUtils.WriteString(this.Title, s);
			BinaryMessageUtils.WriteOptionalString(this.PerformedBy, s);
			BinaryMessageUtils.WriteOptionalString(this.LastFirstPerformedBySortKey, s);
			BinaryMessageUtils.WriteSooidArray(this.AllMainPerformerIds, s);
			BinaryMessageUtils.WriteSooidArray(this.MainPerformerIds, s);
			BinaryMessageUtils.WriteSooid(this.MainPerformerId, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.IsCompilation, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.IsCastRecording, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.IsLive, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.IsBootleg, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.IsDJMix, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.IsKaraoke, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.IsBoxSet, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.IsVideo, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.ContainsExplicitContent, s);
			// Nested objects such as the date fields go through the optional-object writer, so a
			// null date is accepted here; Deserialize reads these slots back with
			// ReadOptionalObject.
			BinaryMessageUtils.WriteOptionalObject(this.OriginalReleaseDate, s);
			BinaryMessageUtils.WriteOptionalObject(this.RecordingStartDate, s);
			BinaryMessageUtils.WriteOptionalObject(this.RecordingEndDate, s);
			BinaryMessageUtils.WriteOptionalInteger(this.Rating, s);
			BinaryMessageUtils.WriteOptionalInteger(this.SoundRating, s);
			BinaryMessageUtils.WriteOptionalInteger(this.PerformanceRating, s);
			BinaryMessageUtils.WriteOptionalDouble(this.Popularity, s);
			BinaryMessageUtils.WriteOptionalBoolean(this.IsPick, s);
			BinaryMessageUtils.WriteOptionalObject(this.Review, s);
			// String and object lists are written as arrays, and an empty list is still written.
			// The reader therefore always finds an array slot here and reads an empty list back.
			BinaryMessageUtils.WriteStringArray(this.Genres, s);
			BinaryMessageUtils.WriteObjectArray(this.Credits, s);
			BinaryMessageUtils.WriteStringArray(this.Labels, s);
			BinaryMessageUtils.WriteObjectArray(this.Images, s);
			BinaryMessageUtils.WriteObjectArray(this.Relationships, s);
			BinaryMessageUtils.WriteOptionalString(this.SparsCode, s);
			BinaryMessageUtils.WriteOptionalObject(this.ReleaseDate, s);
			ReleaseMediaFormat? tmpReleaseMediaFormat = this.ReleaseMediaFormat;
			int? releaseMediaFormatValue = tmpReleaseMediaFormat == null ? (int?)null : (int?)tmpReleaseMediaFormat.GetValueOrDefault();
			BinaryMessageUtils.WriteOptionalInteger(releaseMediaFormatValue, s);
			BinaryMessageUtils.WriteOptionalString(this.ReleaseTitle, s);
			BinaryMessageUtils.WriteOptionalString(this.ReleaseProductCode, s);
			BinaryMessageUtils.WriteOptionalString(this.ReleaseCountry, s);
			BinaryMessageUtils.WriteOptionalString(this.ReleaseCatalogNumber, s);
			BinaryMessageUtils.WriteOptionalObject(this.AlbumFormat, s);
			BinaryMessageUtils.WriteOptionalInteger(this.TrackCount, s);
			BinaryMessageUtils.WriteOptionalLong(this.ContentHash, s);
			BinaryMessageUtils.WriteOptionalLong(this.Timestamp, s);
			// UserData is written last, through the generic message writer, because its type is
			// not fixed by this record.
			BinaryMessageUtils.WriteOptionalMessage(this.UserData, s);
			return;
		}

		/// <summary>
		/// Reads fields from r starting at pos in exactly the order Serialize(Stream) wrote them.
		/// pos is advanced past each field, so on return it points just past this record and the
		/// caller can read whatever follows. Each assignment goes through a property setter. As a
		/// result, AlbumId and MainPerformerId are marked present whatever value was read, and
		/// every list is replaced by a copy of the array the helper returns.
		/// </summary>
		public virtual void Deserialize(byte[] r, ref int pos)
		{
			this.AlbumId = BinaryMessageUtils.ReadSooid(r, ref pos);
			this.SourceAlbumIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
			int? tmpType = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			// Converts the optional int back to the enum. A null slot gives a null Type, and any
			// int value is cast without a range check, so a value with no named member is kept as
			// it is.
			this.Type = tmpType == null ? (AlbumType?)null : (AlbumType?)tmpType.GetValueOrDefault();
			// Title uses the non-optional reader, matching the non-optional write in
			// Serialize(Stream).
			this.Title = BinaryMessageUtils.ReadString(r, ref pos);
			this.PerformedBy = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			this.LastFirstPerformedBySortKey = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			this.AllMainPerformerIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
			this.MainPerformerIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
			this.MainPerformerId = BinaryMessageUtils.ReadSooid(r, ref pos);
			this.IsCompilation = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			this.IsCastRecording = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			this.IsLive = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			this.IsBootleg = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			this.IsDJMix = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			this.IsKaraoke = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			this.IsBoxSet = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			this.IsVideo = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			this.ContainsExplicitContent = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			// Each nested read passes a numeric pair and the full type name of the field's class.
			// The result is cast to that class, so the three arguments must stay in step with the
			// field's declared type.
			this.OriginalReleaseDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
			this.RecordingStartDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
			this.RecordingEndDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
			this.Rating = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			this.SoundRating = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			this.PerformanceRating = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			this.Popularity = BinaryMessageUtils.ReadOptionalDouble(r, ref pos);
			this.IsPick = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			this.Review = (Eldelin.Msg.Metadata.Review)BinaryMessageUtils.ReadOptionalObject(2, 25, "Eldelin.Msg.Metadata.Review", r, ref pos);
			this.Genres = BinaryMessageUtils.ReadStringArray(r, ref pos);
			this.Credits = BinaryMessageUtils.ReadObjectArray<Eldelin.Msg.Metadata.Credit>(2, 4, "Eldelin.Msg.Metadata.Credit", r, ref pos);
			this.Labels = BinaryMessageUtils.ReadStringArray(r, ref pos);
			this.Images = BinaryMessageUtils.ReadObjectArray<Eldelin.Msg.Metadata.Image>(2, 26, "Eldelin.Msg.Metadata.Image", r, ref pos);
			this.Relationships = BinaryMessageUtils.ReadObjectArray<Eldelin.Msg.Metadata.AlbumRelationship>(2, 7, "Eldelin.Msg.Metadata.AlbumRelationship", r, ref pos);
			this.SparsCode = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			this.ReleaseDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
			int? tmpReleaseMediaFormat = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			this.ReleaseMediaFormat = tmpReleaseMediaFormat == null ? (ReleaseMediaFormat?)null : (ReleaseMediaFormat?)tmpReleaseMediaFormat.GetValueOrDefault();
			this.ReleaseTitle = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			this.ReleaseProductCode = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			this.ReleaseCountry = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			this.ReleaseCatalogNumber = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			// AlbumFormat keeps the same optional-object slot as the other nested fields. Its cast
			// uses the short type name, which resolves to the same class as the full name in the
			// string argument.
			this.AlbumFormat = (AlbumFormat)BinaryMessageUtils.ReadOptionalObject(2, 36, "Eldelin.Msg.Metadata.AlbumFormat", r, ref pos);
			this.TrackCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			this.ContentHash = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
			this.Timestamp = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
			// The last slot read, which mirrors the last slot written; a new field has to be added
			// at the same position in both methods.
			this.UserData = BinaryMessageUtils.ReadOptionalMessage(r, ref pos);
			return;
		}

		/// <summary>
		/// Produces the log text form of the record by delegating to the shared string writer.
		/// </summary>
		public override string ToString()
		{
			return StringMessageWriter.MessageToStringForLog(this);
		}

		// Used by the StringMessageReader.

		public void SetField(string name, Object value)
		{
			// Routes a field name to its member by switching on its first character and then
			// comparing the whole name, so each name costs a handful of string comparisons. For
			// example, "Rating" goes to case 'R' and passes RecordingStartDate and
			// RecordingEndDate before it matches. An empty name throws IndexOutOfRangeException
			// here. A name that matches no case falls through to the dynamic message after the
			// switch.
			switch (name[0])
			{
			case 'A':
			{
				if (name == "AlbumId")
				{
					this.AlbumId = (Sooid)value;
					return;
				}
				if (name == "AllMainPerformerIds")
				{
					// List fields take one element per call, so three calls named
					// "AllMainPerformerIds" give a list of three ids in call order. Calls never
					// replace or clear the existing list.
					this._AllMainPerformerIds.Add((Sooid)value);
					return;
				}
				if (name == "AlbumFormat")
				{
					this.AlbumFormat = (AlbumFormat)value;
					return;
				}
				break;
			}
			case 'S':
			{
				if (name == "SourceAlbumIds")
				{
					this._SourceAlbumIds.Add((Sooid)value);
					return;
				}
				if (name == "SoundRating")
				{
					this.SoundRating = (int)value;
					return;
				}
				if (name == "SparsCode")
				{
					this.SparsCode = (string)value;
					return;
				}
				break;
			}
			case 'T':
			{
				if (name == "Type")
				{
					// The enum value is parsed through EnumHelper, which also receives the dynamic
					// message by reference and so may create or fill it. The single-value fields
					// below are simply cast.
					this.Type = (AlbumType)EnumHelper.SetFieldParse(name, typeof(AlbumType), value, ref this._dynamicmessage);
					return;
				}
				if (name == "Title")
				{
					this.Title = (string)value;
					return;
				}
				if (name == "TrackCount")
				{
					// Unboxing requires the boxed type to match exactly: a boxed long or short
					// passed for TrackCount throws InvalidCastException, even when the number
					// would fit in an int.
					this.TrackCount = (int)value;
					return;
				}
				if (name == "Timestamp")
				{
					this.Timestamp = (long)value;
					return;
				}
				break;
			}
			case 'P':
			{
				if (name == "PerformedBy")
				{
					this.PerformedBy = (string)value;
					return;
				}
				if (name == "PerformanceRating")
				{
					this.PerformanceRating = (int)value;
					return;
				}
				if (name == "Popularity")
				{
					this.Popularity = (double)value;
					return;
				}
				break;
			}
			case 'L':
			{
				if (name == "LastFirstPerformedBySortKey")
				{
					this.LastFirstPerformedBySortKey = (string)value;
					return;
				}
				if (name == "Labels")
				{
					this._Labels.Add((string)value);
					return;
				}
				break;
			}
			case 'M':
			{
				if (name == "MainPerformerIds")
				{
					this._MainPerformerIds.Add((Sooid)value);
					return;
				}
				if (name == "MainPerformerId")
				{
					this.MainPerformerId = (Sooid)value;
					return;
				}
				break;
			}
			case 'I':
			{
				if (name == "IsCompilation")
				{
					this.IsCompilation = (bool)value;
					return;
				}
				if (name == "IsCastRecording")
				{
					this.IsCastRecording = (bool)value;
					return;
				}
				if (name == "IsLive")
				{
					this.IsLive = (bool)value;
					return;
				}
				if (name == "IsBootleg")
				{
					this.IsBootleg = (bool)value;
					return;
				}
				if (name == "IsDJMix")
				{
					this.IsDJMix = (bool)value;
					return;
				}
				if (name == "IsKaraoke")
				{
					this.IsKaraoke = (bool)value;
					return;
				}
				if (name == "IsBoxSet")
				{
					this.IsBoxSet = (bool)value;
					return;
				}
				if (name == "IsVideo")
				{
					this.IsVideo = (bool)value;
					return;
				}
				if (name == "IsPick")
				{
					this.IsPick = (bool)value;
					return;
				}
				if (name == "Images")
				{
					this._Images.Add((Image)value);
					return;
				}
				break;
			}
			case 'C':
			{
				if (name == "ContainsExplicitContent")
				{
					this.ContainsExplicitContent = (bool)value;
					return;
				}
				if (name == "Credits")
				{
					this._Credits.Add((Credit)value);
					return;
				}
				if (name == "ContentHash")
				{
					this.ContentHash = (long)value;
					return;
				}
				break;
			}
			case 'O':
			{
				if (name == "OriginalReleaseDate")
				{
					this.OriginalReleaseDate = (Eldelin.Msg.Common.DateTime)value;
					return;
				}
				break;
			}
			case 'R':
			{
				if (name == "RecordingStartDate")
				{
					this.RecordingStartDate = (Eldelin.Msg.Common.DateTime)value;
					return;
				}
				if (name == "RecordingEndDate")
				{
					this.RecordingEndDate = (Eldelin.Msg.Common.DateTime)value;
					return;
				}
				if (name == "Rating")
				{
					this.Rating = (int)value;
					return;
				}
				if (name == "Review")
				{
					this.Review = (Eldelin.Msg.Metadata.Review)value;
					return;
				}
				if (name == "Relationships")
				{
					this._Relationships.Add((AlbumRelationship)value);
					return;
				}
				if (name == "ReleaseDate")
				{
					this.ReleaseDate = (Eldelin.Msg.Common.DateTime)value;
					return;
				}
				if (name == "ReleaseMediaFormat")
				{
					this.ReleaseMediaFormat = (ReleaseMediaFormat)EnumHelper.SetFieldParse(name, typeof(ReleaseMediaFormat), value, ref this._dynamicmessage);
					return;
				}
				if (name == "ReleaseTitle")
				{
					this.ReleaseTitle = (string)value;
					return;
				}
				if (name == "ReleaseProductCode")
				{
					this.ReleaseProductCode = (string)value;
					return;
				}
				if (name == "ReleaseCountry")
				{
					this.ReleaseCountry = (string)value;
					return;
				}
				if (name == "ReleaseCatalogNumber")
				{
					this.ReleaseCatalogNumber = (string)value;
					return;
				}
				break;
			}
			case 'G':
			{
				if (name == "Genres")
				{
					this._Genres.Add((string)value);
					return;
				}
				break;
			}
			case 'U':
			{
				if (name == "UserData")
				{
					this.UserData = (IMessage)value;
					return;
				}
				break;
			}
			}
			// Reached only when the name matched no declared field, for example "Ratings" or a
			// field unknown to this record. Such values are kept, not dropped, in a dynamic
			// message that is created on first need.
			if (this._dynamicmessage == null)
			{
				this._dynamicmessage = new DynamicMessage();
			}
			this._dynamicmessage.SetField(name, value);
		}

		/// <summary>
		/// Builds a deep copy. Nested messages, list elements of message type, UserData and the
		/// dynamic message are cloned one by one. Strings, nullable values and Sooid values are
		/// assigned directly. Because the copy is filled through the property setters, its AlbumId
		/// and MainPerformerId presence bits are always set, whatever the source's bits were.
		/// </summary>
		public object Clone()
		{
			Album r = new Album();
			r.AlbumId = (Sooid)this.AlbumId;
			{
				var sourceAlbumIdEnumerator = this._SourceAlbumIds.GetEnumerator();
				while (sourceAlbumIdEnumerator.MoveNext())
				{
					// The copy's list is filled through its getter, so elements are added to the
					// copy's own new list and the source list is not shared.
					r.SourceAlbumIds.Add((Sooid)((Sooid)sourceAlbumIdEnumerator.Current));
				}
			}
			r.Type = (AlbumType?)this.Type;
			r.Title = (string)this.Title;
			r.PerformedBy = (string)this.PerformedBy;
			r.LastFirstPerformedBySortKey = (string)this.LastFirstPerformedBySortKey;
			{
				var allMainPerformerIdEnumerator = this._AllMainPerformerIds.GetEnumerator();
				while (allMainPerformerIdEnumerator.MoveNext())
				{
					r.AllMainPerformerIds.Add((Sooid)((Sooid)allMainPerformerIdEnumerator.Current));
				}
			}
			{
				var mainPerformerIdEnumerator = this._MainPerformerIds.GetEnumerator();
				while (mainPerformerIdEnumerator.MoveNext())
				{
					r.MainPerformerIds.Add((Sooid)((Sooid)mainPerformerIdEnumerator.Current));
				}
			}
			r.MainPerformerId = (Sooid)this.MainPerformerId;
			r.IsCompilation = (bool?)this.IsCompilation;
			r.IsCastRecording = (bool?)this.IsCastRecording;
			r.IsLive = (bool?)this.IsLive;
			r.IsBootleg = (bool?)this.IsBootleg;
			r.IsDJMix = (bool?)this.IsDJMix;
			r.IsKaraoke = (bool?)this.IsKaraoke;
			r.IsBoxSet = (bool?)this.IsBoxSet;
			r.IsVideo = (bool?)this.IsVideo;
			r.ContainsExplicitContent = (bool?)this.ContainsExplicitContent;
			// Nested objects are cloned only when present. A null date leaves the copy's field
			// null, because a new Album starts with null in these fields.
			if (this._OriginalReleaseDate != null)
			{
				r.OriginalReleaseDate = (Eldelin.Msg.Common.DateTime)((Eldelin.Msg.Common.DateTime)this.OriginalReleaseDate.Clone());
			}
			if (this._RecordingStartDate != null)
			{
				r.RecordingStartDate = (Eldelin.Msg.Common.DateTime)((Eldelin.Msg.Common.DateTime)this.RecordingStartDate.Clone());
			}
			if (this._RecordingEndDate != null)
			{
				r.RecordingEndDate = (Eldelin.Msg.Common.DateTime)((Eldelin.Msg.Common.DateTime)this.RecordingEndDate.Clone());
			}
			r.Rating = (int?)this.Rating;
			r.SoundRating = (int?)this.SoundRating;
			r.PerformanceRating = (int?)this.PerformanceRating;
			r.Popularity = (double?)this.Popularity;
			r.IsPick = (bool?)this.IsPick;
			if (this._Review != null)
			{
				r.Review = (Eldelin.Msg.Metadata.Review)((Eldelin.Msg.Metadata.Review)this.Review.Clone());
			}
			{
				var genreEnumerator = this._Genres.GetEnumerator();
				while (genreEnumerator.MoveNext())
				{
					r.Genres.Add((string)((string)genreEnumerator.Current));
				}
			}
			{
				var creditEnumerator = this._Credits.GetEnumerator();
				while (creditEnumerator.MoveNext())
				{
					// Each element is cloned, so changing a credit in the copy does not affect the
					// source. A null element in the list would throw NullReferenceException here.
					r.Credits.Add((Eldelin.Msg.Metadata.Credit)((Eldelin.Msg.Metadata.Credit)creditEnumerator.Current.Clone()));
				}
			}
			{
				var labelEnumerator = this._Labels.GetEnumerator();
				while (labelEnumerator.MoveNext())
				{
					r.Labels.Add((string)((string)labelEnumerator.Current));
				}
			}
			{
				var imageEnumerator = this._Images.GetEnumerator();
				while (imageEnumerator.MoveNext())
				{
					r.Images.Add((Eldelin.Msg.Metadata.Image)((Eldelin.Msg.Metadata.Image)imageEnumerator.Current.Clone()));
				}
			}
			{
				var relationshipEnumerator = this._Relationships.GetEnumerator();
				while (relationshipEnumerator.MoveNext())
				{
					r.Relationships.Add((Eldelin.Msg.Metadata.AlbumRelationship)((Eldelin.Msg.Metadata.AlbumRelationship)relationshipEnumerator.Current.Clone()));
				}
			}
			r.SparsCode = (string)this.SparsCode;
			if (this._ReleaseDate != null)
			{
				r.ReleaseDate = (Eldelin.Msg.Common.DateTime)((Eldelin.Msg.Common.DateTime)this.ReleaseDate.Clone());
			}
			r.ReleaseMediaFormat = (ReleaseMediaFormat?)this.ReleaseMediaFormat;
			r.ReleaseTitle = (string)this.ReleaseTitle;
			r.ReleaseProductCode = (string)this.ReleaseProductCode;
			r.ReleaseCountry = (string)this.ReleaseCountry;
			r.ReleaseCatalogNumber = (string)this.ReleaseCatalogNumber;
			if (this._AlbumFormat != null)
			{
				r.AlbumFormat = (Eldelin.Msg.Metadata.AlbumFormat)((Eldelin.Msg.Metadata.AlbumFormat)this.AlbumFormat.Clone());
			}
			r.TrackCount = (int?)this.TrackCount;
			r.ContentHash = (long?)this.ContentHash;
			r.Timestamp = (long?)this.Timestamp;
			if (this._UserData != null)
			{
				// UserData is declared only as IMessage, so it is cast to ICloneable to copy it.
				// An object that does not implement ICloneable throws InvalidCastException.
				r.UserData = (IMessage)((ICloneable)this.UserData).Clone();
			}
			if (this._dynamicmessage != null)
			{
				r._dynamicmessage = (DynamicMessage)this._dynamicmessage.Clone();
			}
			return r;
		}


		/// <summary>
		/// Emits fields by name for the text form. The three required fields are always written.
		/// The optional scalars and nested objects are written only when non-null. Every list is
		/// wrapped in BeginArray and EndArray, so an empty list still appears as an empty array.
		/// The reader side rebuilds the record through SetField and MakeObjectField using these
		/// same names.
		/// </summary>
		public void Serialize(IMessageWriter writer)
		{
			// Written directly from the backing field with no presence check, so an unset AlbumId
			// is still emitted. Validate is what detects that case.
			writer.WriteField("AlbumId", this._AlbumId);
			writer.BeginArray("SourceAlbumIds");
			{
				var sourceAlbumIdEnumerator = this._SourceAlbumIds.GetEnumerator();
				while (sourceAlbumIdEnumerator.MoveNext())
				{
					writer.WriteField("SourceAlbumIds", sourceAlbumIdEnumerator.Current);
				}
			}
			writer.EndArray("SourceAlbumIds");
			if (this._Type != null)
			{
				// Enums are written as their member name. The value "Messaging_Unknown" is
				// skipped, so the field reads back as absent rather than as that member.
				if (this._Type.Value.ToString() != "Messaging_Unknown")
				{
					writer.WriteField("Type", this._Type.Value.ToString());
				}
			}
			// Title is written even when null. The other strings are checked for null before
			// writing.
			writer.WriteField("Title", this._Title);
			if (this._PerformedBy != null)
			{
				writer.WriteField("PerformedBy", this._PerformedBy);
			}
			if (this._LastFirstPerformedBySortKey != null)
			{
				writer.WriteField("LastFirstPerformedBySortKey", this._LastFirstPerformedBySortKey);
			}
			// Each element is written under the array's own name, which is the same name SetField
			// uses to append it when the text is read back.
			writer.BeginArray("AllMainPerformerIds");
			{
				var allMainPerformerIdEnumerator = this._AllMainPerformerIds.GetEnumerator();
				while (allMainPerformerIdEnumerator.MoveNext())
				{
					writer.WriteField("AllMainPerformerIds", allMainPerformerIdEnumerator.Current);
				}
			}
			writer.EndArray("AllMainPerformerIds");
			writer.BeginArray("MainPerformerIds");
			{
				var mainPerformerIdEnumerator = this._MainPerformerIds.GetEnumerator();
				while (mainPerformerIdEnumerator.MoveNext())
				{
					writer.WriteField("MainPerformerIds", mainPerformerIdEnumerator.Current);
				}
			}
			writer.EndArray("MainPerformerIds");
			writer.WriteField("MainPerformerId", this._MainPerformerId);
			if (this._IsCompilation != null)
			{
				writer.WriteField("IsCompilation", (bool)this._IsCompilation);
			}
			if (this._IsCastRecording != null)
			{
				writer.WriteField("IsCastRecording", (bool)this._IsCastRecording);
			}
			if (this._IsLive != null)
			{
				writer.WriteField("IsLive", (bool)this._IsLive);
			}
			if (this._IsBootleg != null)
			{
				writer.WriteField("IsBootleg", (bool)this._IsBootleg);
			}
			if (this._IsDJMix != null)
			{
				writer.WriteField("IsDJMix", (bool)this._IsDJMix);
			}
			if (this._IsKaraoke != null)
			{
				writer.WriteField("IsKaraoke", (bool)this._IsKaraoke);
			}
			if (this._IsBoxSet != null)
			{
				writer.WriteField("IsBoxSet", (bool)this._IsBoxSet);
			}
			if (this._IsVideo != null)
			{
				writer.WriteField("IsVideo", (bool)this._IsVideo);
			}
			if (this._ContainsExplicitContent != null)
			{
				writer.WriteField("ContainsExplicitContent", (bool)this._ContainsExplicitContent);
			}
			if (this._OriginalReleaseDate != null)
			{
				writer.WriteObject("OriginalReleaseDate", this._OriginalReleaseDate);
			}
			if (this._RecordingStartDate != null)
			{
				writer.WriteObject("RecordingStartDate", this._RecordingStartDate);
			}
			if (this._RecordingEndDate != null)
			{
				writer.WriteObject("RecordingEndDate", this._RecordingEndDate);
			}
			if (this._Rating != null)
			{
				writer.WriteField("Rating", (int)this._Rating);
			}
			if (this._SoundRating != null)
			{
				writer.WriteField("SoundRating", (int)this._SoundRating);
			}
			if (this._PerformanceRating != null)
			{
				writer.WriteField("PerformanceRating", (int)this._PerformanceRating);
			}
			if (this._Popularity != null)
			{
				writer.WriteField("Popularity", (double)this._Popularity);
			}
			if (this._IsPick != null)
			{
				writer.WriteField("IsPick", (bool)this._IsPick);
			}
			if (this._Review != null)
			{
				writer.WriteObject("Review", this._Review);
			}
			writer.BeginArray("Genres");
			{
				var genreEnumerator = this._Genres.GetEnumerator();
				while (genreEnumerator.MoveNext())
				{
					writer.WriteField("Genres", genreEnumerator.Current);
				}
			}
			writer.EndArray("Genres");
			writer.BeginArray("Credits");
			{
				var creditEnumerator = this._Credits.GetEnumerator();
				while (creditEnumerator.MoveNext())
				{
					writer.WriteObject("Credits", creditEnumerator.Current);
				}
			}
			writer.EndArray("Credits");
			writer.BeginArray("Labels");
			{
				var labelEnumerator = this._Labels.GetEnumerator();
				while (labelEnumerator.MoveNext())
				{
					writer.WriteField("Labels", labelEnumerator.Current);
				}
			}
			writer.EndArray("Labels");
			writer.BeginArray("Images");
			{
				var imageEnumerator = this._Images.GetEnumerator();
				while (imageEnumerator.MoveNext())
				{
					writer.WriteObject("Images", imageEnumerator.Current);
				}
			}
			writer.EndArray("Images");
			writer.BeginArray("Relationships");
			{
				var relationshipEnumerator = this._Relationships.GetEnumerator();
				while (relationshipEnumerator.MoveNext())
				{
					writer.WriteObject("Relationships", relationshipEnumerator.Current);
				}
			}
			writer.EndArray("Relationships");
			if (this._SparsCode != null)
			{
				writer.WriteField("SparsCode", this._SparsCode);
			}
			if (this._ReleaseDate != null)
			{
				writer.WriteObject("ReleaseDate", this._ReleaseDate);
			}
			if (this._ReleaseMediaFormat != null)
			{
				if (this._ReleaseMediaFormat.Value.ToString() != "Messaging_Unknown")
				{
					writer.WriteField("ReleaseMediaFormat", this._ReleaseMediaFormat.Value.ToString());
				}
			}
			if (this._ReleaseTitle != null)
			{
				writer.WriteField("ReleaseTitle", this._ReleaseTitle);
			}
			if (this._ReleaseProductCode != null)
			{
				writer.WriteField("ReleaseProductCode", this._ReleaseProductCode);
			}
			if (this._ReleaseCountry != null)
			{
				writer.WriteField("ReleaseCountry", this._ReleaseCountry);
			}
			if (this._ReleaseCatalogNumber != null)
			{
				writer.WriteField("ReleaseCatalogNumber", this._ReleaseCatalogNumber);
			}
			if (this._AlbumFormat != null)
			{
				writer.WriteObject("AlbumFormat", this._AlbumFormat);
			}
			if (this._TrackCount != null)
			{
				writer.WriteField("TrackCount", (int)this._TrackCount);
			}
			if (this._ContentHash != null)
			{
				writer.WriteField("ContentHash", (long)this._ContentHash);
			}
			if (this._Timestamp != null)
			{
				writer.WriteField("Timestamp", (long)this._Timestamp);
			}
			if (this._UserData != null)
			{
				writer.WriteMessage("UserData", this._UserData);
			}
			// Dynamic fields come last, after every declared field, so they never split a declared
			// field's output.
			if (this._dynamicmessage != null)
			{
				_dynamicmessage.Serialize(writer);
			}
		}

		/// <summary>
		/// Called by the reader when it meets a nested object. It creates a new instance, attaches
		/// it to the named field and returns it so the reader can fill it in place. A second call
		/// for a single-object field such as "Review" replaces the earlier instance.
		/// </summary>
		public IMessage MakeObjectField(string name)
		{
			if (name == "OriginalReleaseDate")
			{
				this._OriginalReleaseDate = new Common.DateTime();
				return this._OriginalReleaseDate;
			}
			if (name == "RecordingStartDate")
			{
				this._RecordingStartDate = new Common.DateTime();
				return this._RecordingStartDate;
			}
			if (name == "RecordingEndDate")
			{
				this._RecordingEndDate = new Common.DateTime();
				return this._RecordingEndDate;
			}
			if (name == "Review")
			{
				this._Review = new Eldelin.Msg.Metadata.Review();
				return this._Review;
			}
			// For list fields, each call appends a new element and returns it, so the reader
			// builds the list one object at a time in document order.
			if (name == "Credits")
			{
				var credit = new Credit();
				this._Credits.Add(credit);
				return credit;
			}
			if (name == "Images")
			{
				var image = new Image();
				this._Images.Add(image);
				return image;
			}
			if (name == "Relationships")
			{
				var relationship = new AlbumRelationship();
				this._Relationships.Add(relationship);
				return relationship;
			}
			if (name == "ReleaseDate")
			{
				this._ReleaseDate = new Common.DateTime();
				return this._ReleaseDate;
			}
			if (name == "AlbumFormat")
			{
				this._AlbumFormat = new Eldelin.Msg.Metadata.AlbumFormat();
				return this._AlbumFormat;
			}
			// UserData gets no instance here and null is returned, because its concrete type is
			// not fixed by this record.
			if (name == "UserData")
			{
				return null;
			}
			// Unknown names are delegated to the dynamic message, which is created on first need
			// just as it is in SetField.
			if (this._dynamicmessage == null)
			{
				this._dynamicmessage = new DynamicMessage();
			}
			return this._dynamicmessage.MakeObjectField(name);
		}


		// Validate that the message has all required fields, and
		// assert any constraints.

		public void Validate(string prefix)
		{
			// Bit 1 of _setFlag0 is set only by the AlbumId setter, so a record whose AlbumId was
			// never assigned through the property fails here with a FormatException that names the
			// path. For example, prefix "/albums" gives "Non-nullable field /albums/AlbumId is
			// missing".
			if ((this._setFlag0 & 1) == 0)
				throw new FormatException(string.Format("Non-nullable field {0}/AlbumId is missing", prefix));
			// Title is required and checked against null, unlike the two Sooid fields, which are
			// checked through the presence bits.
			if (this._Title == null)
				throw new FormatException(string.Format("Non-nullable field {0}/Title is missing", prefix));
			if ((this._setFlag0 & 2) == 0)
				throw new FormatException(string.Format("Non-nullable field {0}/MainPerformerId is missing", prefix));
			if (this._OriginalReleaseDate != null)
				this._OriginalReleaseDate.Validate(prefix + "/OriginalReleaseDate");
			if (this._RecordingStartDate != null)
				this._RecordingStartDate.Validate(prefix + "/RecordingStartDate");
			if (this._RecordingEndDate != null)
				this._RecordingEndDate.Validate(prefix + "/RecordingEndDate");
			if (this._Review != null)
				this._Review.Validate(prefix + "/Review");
			// Each list element is validated with its index placed before the list name. With
			// prefix "/a", the second credit is checked under "/a[1]/Credits". index is reset
			// before each list, so numbering restarts at 0 for Images and Relationships.
			int index = 0;
			{
				var creditEnumerator = this._Credits.GetEnumerator();
				while (creditEnumerator.MoveNext())
				{
					((Credit)creditEnumerator.Current).Validate(prefix + "[" + index + "]/Credits");
					index++;
				}
			}
			index = 0;
			{
				var imageEnumerator = this._Images.GetEnumerator();
				while (imageEnumerator.MoveNext())
				{
					((Image)imageEnumerator.Current).Validate(prefix + "[" + index + "]/Images");
					index++;
				}
			}
			index = 0;
			{
				var relationshipEnumerator = this._Relationships.GetEnumerator();
				while (relationshipEnumerator.MoveNext())
				{
					((AlbumRelationship)relationshipEnumerator.Current).Validate(prefix + "[" + index + "]/Relationships");
					index++;
				}
			}
			if (this._ReleaseDate != null)
				this._ReleaseDate.Validate(prefix + "/ReleaseDate");
			if (this._AlbumFormat != null)
				this._AlbumFormat.Validate(prefix + "/AlbumFormat");
		}

		/// <summary>
		/// Resets every declared field to its starting state: the two Sooid fields get new
		/// instances, the lists are emptied in place, and everything else becomes null. _setFlag0
		/// and the dynamic message are not changed.
		/// </summary>
		public void Clear()
		{
			this._AlbumId = new Sooid();
			// Lists are emptied in place rather than replaced, so a reference obtained earlier
			// from a getter sees the emptied list.
			this._SourceAlbumIds.Clear();
			this._Type = null;
			this._Title = null;
			this._PerformedBy = null;
			this._LastFirstPerformedBySortKey = null;
			this._AllMainPerformerIds.Clear();
			this._MainPerformerIds.Clear();
			this._MainPerformerId = new Sooid();
			this._IsCompilation = null;
			this._IsCastRecording = null;
			this._IsLive = null;
			this._IsBootleg = null;
			this._IsDJMix = null;
			this._IsKaraoke = null;
			this._IsBoxSet = null;
			this._IsVideo = null;
			this._ContainsExplicitContent = null;
			this._OriginalReleaseDate = null;
			this._RecordingStartDate = null;
			this._RecordingEndDate = null;
			this._Rating = null;
			this._SoundRating = null;
			this._PerformanceRating = null;
			this._Popularity = null;
			this._IsPick = null;
			this._Review = null;
			this._Genres.Clear();
			this._Credits.Clear();
			this._Labels.Clear();
			this._Images.Clear();
			this._Relationships.Clear();
			this._SparsCode = null;
			this._ReleaseDate = null;
			this._ReleaseMediaFormat = null;
			this._ReleaseTitle = null;
			this._ReleaseProductCode = null;
			this._ReleaseCountry = null;
			this._ReleaseCatalogNumber = null;
			this._AlbumFormat = null;
			this._TrackCount = null;
			this._ContentHash = null;
			this._Timestamp = null;
			this._UserData = null;
		}
	}
}
