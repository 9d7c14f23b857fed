/*
 * Defines three message types (a track record and album and performer relationship records), each
 * able to write itself to and read itself from a binary stream, copy itself, and report its fields
 * by name to an IMessageWriter. Binary Serialize and Deserialize handle fields positionally, so
 * the two methods must list fields in the same order. SetField and MakeObjectField let a reader
 * fill a message one named field at a time. Names with no matching property go to a DynamicMessage
 * that is created on first use and carried through Clone and writer output. Validate relies on
 * bits in _setFlag0, which the setters of required value-type fields turn on, to tell an unset
 * field from one holding its default.
 */
using System;
using Messaging;
using System.IO;
using System.Collections.Generic;

namespace Eldelin.Msg.Metadata {

	/// <summary>
	/// Track message: three required fields (TrackId, AlbumId, Title), two lists (SourceTrackIds,
	/// Credits), and optional fields held as Nullable values or references where null means absent.
	/// </summary>
	public class TrackLite : IBinaryMessage {

		public TrackLite() {
		}

		/// <summary>
		/// TypeId and SchemaId are virtual constants; every type in this file reports SchemaId 2,
		/// and each has its own TypeId.
		/// </summary>
		public virtual int TypeId { get { return 6; } }
		public virtual int SchemaId { get { return 2; } }

		/// <summary>
		/// Returns one shared instance, built once by the nested Singleton class's static
		/// initializer, so every caller gets the same object.
		/// </summary>
		public static TrackLite Empty { get { return Singleton.Instance; } }
		public string MessageTypeName { get { return GetType().FullName; } }

		internal class Singleton { public static TrackLite Instance = new TrackLite(); private Singleton(){} };
		/// <summary>
		/// _dynamicmessage holds fields set by name that this class does not define, and stays null
		/// until one arrives. _setFlag0 records which required value-type fields have been
		/// assigned: bit 0x1 is TrackId and bit 0x2 is AlbumId.
		/// </summary>
		private DynamicMessage _dynamicmessage = null; private uint _setFlag0 = 0;
		
		private Sooid _TrackId;
		/// <summary>
		/// Sooid must be a value type because Nullable&lt;Sooid&gt; is used below, so TrackId can
		/// never be null. The flag bit is the only record that it was assigned.
		/// </summary>
		public Sooid TrackId { get { return _TrackId; } set { _TrackId = value; _setFlag0 |= 0x1; } }

		private List< Sooid > _SourceTrackIds = new List< Sooid >( );
		/// <summary>
		/// The setter copies the given sequence into a new list, so the caller's list is not
		/// shared. Passing null throws ArgumentNullException from the List constructor.
		/// </summary>
		public IList<Sooid> SourceTrackIds { get { return _SourceTrackIds; } set { _SourceTrackIds = new List<Sooid>( value ); } }
		
		private Sooid _AlbumId;
		public Sooid AlbumId { get { return _AlbumId; } set { _AlbumId = value; _setFlag0 |= 0x2; } }
		
		private Nullable< int > _TrackNumber;
		public Nullable<int> TrackNumber { get { return _TrackNumber; } set { _TrackNumber = value; } }
		
		private Nullable< int > _MediaNumber;
		public Nullable<int> MediaNumber { get { return _MediaNumber; } set { _MediaNumber = value; } }
		
		private Nullable< int > _MediaCount;
		public Nullable<int> MediaCount { get { return _MediaCount; } set { _MediaCount = value; } }
		
		private string _Title;
		public string Title { get { return _Title; } set { _Title = value; } }
		
		private Nullable< int > _LengthSeconds;
		public Nullable<int> LengthSeconds { get { return _LengthSeconds; } set { _LengthSeconds = value; } }
		
		private Nullable< Boolean > _IsPick;
		public Nullable<Boolean> IsPick { get { return _IsPick; } set { _IsPick = value; } }
		
		private Nullable< Boolean > _IsPerformerPick;
		public Nullable<Boolean> IsPerformerPick { get { return _IsPerformerPick; } set { _IsPerformerPick = value; } }
		
		private Nullable< Boolean > _ContainsExplicitContent;
		public Nullable<Boolean> ContainsExplicitContent { get { return _ContainsExplicitContent; } set { _ContainsExplicitContent = value; } }
		
		private Nullable< double > _Popularity;
		public Nullable<double> Popularity { get { return _Popularity; } set { _Popularity = value; } }
		
		private Nullable< Sooid > _PerformanceId;
		public Nullable<Sooid> PerformanceId { get { return _PerformanceId; } set { _PerformanceId = value; } }
		
		private string _PerformanceLocation;
		public string PerformanceLocation { get { return _PerformanceLocation; } set { _PerformanceLocation = value; } }
		
		private PerformanceDates _PerformanceDates;
		public PerformanceDates PerformanceDates { get { return _PerformanceDates; } set { _PerformanceDates = value; } }
		
		private string _PartName;
		public string PartName { get { return _PartName; } set { _PartName = value; } }
		
		private List< Credit > _Credits = new List< Credit >( );
		public IList<Credit> Credits { get { return _Credits; } set { _Credits = new List<Credit>( value ); } }
		
		private Nullable< Boolean > _HasLyrics;
		public Nullable<Boolean> HasLyrics { get { return _HasLyrics; } set { _HasLyrics = value; } }
		
		private TidalTrackData _TidalData;
		public TidalTrackData TidalData { get { return _TidalData; } set { _TidalData = value; } }
		
		private Nullable< Boolean > _IsLive;
		public Nullable<Boolean> IsLive { get { return _IsLive; } set { _IsLive = value; } }
		
		private TrackFormat _TrackFormat;
		public TrackFormat TrackFormat { get { return _TrackFormat; } set { _TrackFormat = value; } }
		
		public virtual void Serialize( Stream s )
		{
			// This write order is the wire format: Deserialize reads the same fields in the same
			// sequence, so adding, removing or reordering a field here needs the same change
			// there. Otherwise every later field would be read from the wrong bytes.
			BinaryMessageUtils.WriteSooid( this.TrackId, s );
			BinaryMessageUtils.WriteSooidArray( this.SourceTrackIds, s );
			BinaryMessageUtils.WriteSooid( this.AlbumId, s );
			BinaryMessageUtils.WriteOptionalInteger( this.TrackNumber, s );
			BinaryMessageUtils.WriteOptionalInteger( this.MediaNumber, s );
			BinaryMessageUtils.WriteOptionalInteger( this.MediaCount, s );
			BinaryMessageUtils.WriteString( this.Title, s );
			BinaryMessageUtils.WriteOptionalInteger( this.LengthSeconds, s );
			BinaryMessageUtils.WriteOptionalBoolean( this.IsPick, s );
			BinaryMessageUtils.WriteOptionalBoolean( this.IsPerformerPick, s );
			BinaryMessageUtils.WriteOptionalBoolean( this.ContainsExplicitContent, s );
			BinaryMessageUtils.WriteOptionalDouble( this.Popularity, s );
			BinaryMessageUtils.WriteOptionalSooid( this.PerformanceId, s );
			BinaryMessageUtils.WriteOptionalString( this.PerformanceLocation, s );
			// Nested message fields go through WriteOptionalObject, so a null PerformanceDates,
			// TidalData or TrackFormat is still written and read back as null.
			BinaryMessageUtils.WriteOptionalObject( this.PerformanceDates, s );
			BinaryMessageUtils.WriteOptionalString( this.PartName, s );
			BinaryMessageUtils.WriteObjectArray( this.Credits, s );
			BinaryMessageUtils.WriteOptionalBoolean( this.HasLyrics, s );
			BinaryMessageUtils.WriteOptionalObject( this.TidalData, s );
			BinaryMessageUtils.WriteOptionalBoolean( this.IsLive, s );
			BinaryMessageUtils.WriteOptionalObject( this.TrackFormat, s );
		}
		
		/// <summary>
		/// Reads fields from r starting at pos, and each Read call advances pos past what it
		/// consumed. When this returns, pos points just after the message, so a caller can read the
		/// next item from the same buffer. Fields go through the property setters, so TrackId and
		/// AlbumId get their flag bits and a deserialized track passes those two Validate checks.
		/// </summary>
		public virtual void Deserialize( Byte[] r, ref int pos )
		{
			this.TrackId = BinaryMessageUtils.ReadSooid( r, ref pos );
			// Assigning through the property copies the list that was read into a fresh list.
			this.SourceTrackIds = BinaryMessageUtils.ReadSooidArray( r, ref pos );
			this.AlbumId = BinaryMessageUtils.ReadSooid( r, ref pos );
			this.TrackNumber = BinaryMessageUtils.ReadOptionalInteger( r, ref pos );
			this.MediaNumber = BinaryMessageUtils.ReadOptionalInteger( r, ref pos );
			this.MediaCount = BinaryMessageUtils.ReadOptionalInteger( r, ref pos );
			this.Title = BinaryMessageUtils.ReadString( r, ref pos );
			this.LengthSeconds = BinaryMessageUtils.ReadOptionalInteger( r, ref pos );
			this.IsPick = BinaryMessageUtils.ReadOptionalBoolean( r, ref pos );
			this.IsPerformerPick = BinaryMessageUtils.ReadOptionalBoolean( r, ref pos );
			this.ContainsExplicitContent = BinaryMessageUtils.ReadOptionalBoolean( r, ref pos );
			this.Popularity = BinaryMessageUtils.ReadOptionalDouble( r, ref pos );
			this.PerformanceId = BinaryMessageUtils.ReadOptionalSooid( r, ref pos );
			this.PerformanceLocation = BinaryMessageUtils.ReadOptionalString( r, ref pos );
			// The call gets the schema number 2 shared by this file's types, a number and the full
			// type name, and returns an object that is cast to the field's type here.
			this.PerformanceDates = (PerformanceDates) BinaryMessageUtils.ReadOptionalObject( 2, 19, "Eldelin.Msg.Metadata.PerformanceDates", r, ref pos );
			this.PartName = BinaryMessageUtils.ReadOptionalString( r, ref pos );
			this.Credits = BinaryMessageUtils.ReadObjectArray< Credit >( 2, 4, "Eldelin.Msg.Metadata.Credit", r, ref pos );
			this.HasLyrics = BinaryMessageUtils.ReadOptionalBoolean( r, ref pos );
			this.TidalData = (TidalTrackData) BinaryMessageUtils.ReadOptionalObject( 2, 33, "Eldelin.Msg.Metadata.TidalTrackData", r, ref pos );
			this.IsLive = BinaryMessageUtils.ReadOptionalBoolean( r, ref pos );
			this.TrackFormat = (TrackFormat) BinaryMessageUtils.ReadOptionalObject( 2, 35, "Eldelin.Msg.Metadata.TrackFormat", r, ref pos );
		}
		
		#region IMessage Members
		public override string ToString() { return StringMessageWriter.MessageToStringForLog( this ); }
		
		public void SetField( string name, object value )
		{
			// Dispatches on the first character and then compares the whole name, so only names in
			// one group are tested. An empty name throws IndexOutOfRangeException and a null name
			// throws NullReferenceException before any matching.
			switch( name[ 0 ] )
			{
				case 'T':
				{
					if( (String) "TrackId" == name )
					{
						Sooid cTrackId = (Sooid) (value);
						this.TrackId = cTrackId;
						return;
					}
					if( (String) "TrackNumber" == name )
					{
						// The cast unboxes, so value must be a boxed int exactly. A boxed long or
						// a string throws InvalidCastException.
						int cTrackNumber = (int) (value);
						this.TrackNumber = cTrackNumber;
						return;
					}
					if( (String) "Title" == name )
					{
						string cTitle = (string) (value);
						this.Title = cTitle;
						return;
					}
					if( (String) "TidalData" == name )
					{
						TidalTrackData cTidalData = (TidalTrackData) (value);
						this.TidalData = cTidalData;
						return;
					}
					if( (String) "TrackFormat" == name )
					{
						TrackFormat cTrackFormat = (TrackFormat) (value);
						this.TrackFormat = cTrackFormat;
						return;
					}
					break;
				}
				case 'S':
				{
					if( (String) "SourceTrackIds" == name )
					{
						Sooid cSourceTrackIds = (Sooid) (value);
						// For list fields each call appends one element instead of replacing the
						// list. Calling SetField("SourceTrackIds", id) three times leaves three
						// ids.
						this._SourceTrackIds.Add( cSourceTrackIds );
						return;
					}
					break;
				}
				case 'A':
				{
					if( (String) "AlbumId" == name )
					{
						Sooid cAlbumId = (Sooid) (value);
						this.AlbumId = cAlbumId;
						return;
					}
					break;
				}
				case 'M':
				{
					if( (String) "MediaNumber" == name )
					{
						int cMediaNumber = (int) (value);
						this.MediaNumber = cMediaNumber;
						return;
					}
					if( (String) "MediaCount" == name )
					{
						int cMediaCount = (int) (value);
						this.MediaCount = cMediaCount;
						return;
					}
					break;
				}
				case 'L':
				{
					if( (String) "LengthSeconds" == name )
					{
						int cLengthSeconds = (int) (value);
						this.LengthSeconds = cLengthSeconds;
						return;
					}
					break;
				}
				case 'I':
				{
					if( (String) "IsPick" == name )
					{
						Boolean cIsPick = (Boolean) (value);
						this.IsPick = cIsPick;
						return;
					}
					if( (String) "IsPerformerPick" == name )
					{
						Boolean cIsPerformerPick = (Boolean) (value);
						this.IsPerformerPick = cIsPerformerPick;
						return;
					}
					if( (String) "IsLive" == name )
					{
						Boolean cIsLive = (Boolean) (value);
						this.IsLive = cIsLive;
						return;
					}
					break;
				}
				case 'C':
				{
					if( (String) "ContainsExplicitContent" == name )
					{
						Boolean cContainsExplicitContent = (Boolean) (value);
						this.ContainsExplicitContent = cContainsExplicitContent;
						return;
					}
					if( (String) "Credits" == name )
					{
						Credit cCredits = (Credit) (value);
						this._Credits.Add( cCredits );
						return;
					}
					break;
				}
				case 'P':
				{
					if( (String) "Popularity" == name )
					{
						double cPopularity = (double) (value);
						this.Popularity = cPopularity;
						return;
					}
					if( (String) "PerformanceId" == name )
					{
						Sooid cPerformanceId = (Sooid) (value);
						this.PerformanceId = cPerformanceId;
						return;
					}
					if( (String) "PerformanceLocation" == name )
					{
						string cPerformanceLocation = (string) (value);
						this.PerformanceLocation = cPerformanceLocation;
						return;
					}
					if( (String) "PerformanceDates" == name )
					{
						PerformanceDates cPerformanceDates = (PerformanceDates) (value);
						this.PerformanceDates = cPerformanceDates;
						return;
					}
					if( (String) "PartName" == name )
					{
						string cPartName = (string) (value);
						this.PartName = cPartName;
						return;
					}
					break;
				}
				case 'H':
				{
					if( (String) "HasLyrics" == name )
					{
						Boolean cHasLyrics = (Boolean) (value);
						this.HasLyrics = cHasLyrics;
						return;
					}
					break;
				}
				default: break;
			}
			// Any name not matched above, including a known name whose first letter falls in
			// another group, goes to the lazily created DynamicMessage instead of raising an
			// error.
			if( this._dynamicmessage == null ) { _dynamicmessage = new DynamicMessage( ); }
			this._dynamicmessage.SetField( name, value );
		}
		#endregion
		
		#region ICloneable Members
		public object Clone(  )
		{
			// Copies every field into a new TrackLite. Credit items and the nested
			// PerformanceDates, TidalData and TrackFormat objects are cloned. Sooid values are
			// copied by assignment, since Sooid is a value type.
			TrackLite r = new TrackLite( );
			// Copying through the setters turns on the clone's TrackId and AlbumId flag bits even
			// when the source never set them. A clone of a fresh TrackLite therefore passes those
			// two Validate checks with default ids.
			r.TrackId = this.TrackId;
			IEnumerator< Sooid > SourceTrackIdsEnumerator = _SourceTrackIds.GetEnumerator( );
			// The getter returns the clone's own list, so Add fills r's list directly; the ids are
			// appended to it one by one.
			while( SourceTrackIdsEnumerator.MoveNext( ) ) { r.SourceTrackIds.Add( SourceTrackIdsEnumerator.Current ); }
			r.AlbumId = this.AlbumId;
			r.TrackNumber = this.TrackNumber;
			r.MediaNumber = this.MediaNumber;
			r.MediaCount = this.MediaCount;
			r.Title = this.Title;
			r.LengthSeconds = this.LengthSeconds;
			r.IsPick = this.IsPick;
			r.IsPerformerPick = this.IsPerformerPick;
			r.ContainsExplicitContent = this.ContainsExplicitContent;
			r.Popularity = this.Popularity;
			r.PerformanceId = this.PerformanceId;
			r.PerformanceLocation = this.PerformanceLocation;
			if( this._PerformanceDates != null ) { r.PerformanceDates = (PerformanceDates) this.PerformanceDates.Clone( ); }
			r.PartName = this.PartName;
			IEnumerator< Credit > CreditsEnumerator = _Credits.GetEnumerator( );
			// Each Credit is cloned, so editing a credit in the copy does not touch the original.
			while( CreditsEnumerator.MoveNext( ) ) { r.Credits.Add( (Credit) CreditsEnumerator.Current.Clone( ) ); }
			r.HasLyrics = this.HasLyrics;
			if( this._TidalData != null ) { r.TidalData = (TidalTrackData) this.TidalData.Clone( ); }
			r.IsLive = this.IsLive;
			if( this._TrackFormat != null ) { r.TrackFormat = (TrackFormat) this.TrackFormat.Clone( ); }
			// Fields set by unknown names are cloned as well, so they survive the copy.
			if( this._dynamicmessage != null ) { r._dynamicmessage = (DynamicMessage) this._dynamicmessage.Clone(); }
			return r;
		}
		#endregion
		public void Serialize( IMessageWriter writer )
		{
			// Required fields are written unconditionally, even if never assigned, in which case a
			// default Sooid or a null Title is written.
			writer.WriteField( "TrackId", _TrackId );
			// Arrays are wrapped in BeginArray/EndArray even when empty, and each element is
			// written under the array's own name.
			writer.BeginArray( "SourceTrackIds" );
			IEnumerator< Sooid > SourceTrackIdsEnumerator = _SourceTrackIds.GetEnumerator();
			while( SourceTrackIdsEnumerator.MoveNext() ) { writer.WriteField( "SourceTrackIds", SourceTrackIdsEnumerator.Current ); }
			writer.EndArray( "SourceTrackIds" );
			writer.WriteField( "AlbumId", _AlbumId );
			// Optional fields are left out entirely when they have no value rather than written as
			// null.
			if( this._TrackNumber.HasValue == true ) { writer.WriteField( "TrackNumber", _TrackNumber.Value ); }
			if( this._MediaNumber.HasValue == true ) { writer.WriteField( "MediaNumber", _MediaNumber.Value ); }
			if( this._MediaCount.HasValue == true ) { writer.WriteField( "MediaCount", _MediaCount.Value ); }
			writer.WriteField( "Title", _Title );
			if( this._LengthSeconds.HasValue == true ) { writer.WriteField( "LengthSeconds", _LengthSeconds.Value ); }
			if( this._IsPick.HasValue == true ) { writer.WriteField( "IsPick", _IsPick.Value ); }
			if( this._IsPerformerPick.HasValue == true ) { writer.WriteField( "IsPerformerPick", _IsPerformerPick.Value ); }
			if( this._ContainsExplicitContent.HasValue == true ) { writer.WriteField( "ContainsExplicitContent", _ContainsExplicitContent.Value ); }
			if( this._Popularity.HasValue == true ) { writer.WriteField( "Popularity", _Popularity.Value ); }
			if( this._PerformanceId.HasValue == true ) { writer.WriteField( "PerformanceId", _PerformanceId.Value ); }
			if( this._PerformanceLocation != null ) { writer.WriteField( "PerformanceLocation", _PerformanceLocation ); }
			if( this._PerformanceDates != null ) { writer.WriteObject( "PerformanceDates", _PerformanceDates ); }
			if( this._PartName != null ) { writer.WriteField( "PartName", _PartName ); }
			writer.BeginArray( "Credits" );
			IEnumerator< Credit > CreditsEnumerator = _Credits.GetEnumerator();
			while( CreditsEnumerator.MoveNext() ) { writer.WriteObject( "Credits", CreditsEnumerator.Current ); }
			writer.EndArray( "Credits" );
			if( this._HasLyrics.HasValue == true ) { writer.WriteField( "HasLyrics", _HasLyrics.Value ); }
			if( this._TidalData != null ) { writer.WriteObject( "TidalData", _TidalData ); }
			if( this._IsLive.HasValue == true ) { writer.WriteField( "IsLive", _IsLive.Value ); }
			if( this._TrackFormat != null ) { writer.WriteObject( "TrackFormat", _TrackFormat ); }
			// Fields stored by unknown name are written last, after all defined fields.
			if( this._dynamicmessage != null ) { _dynamicmessage.Serialize( writer ); }
		}
		
		/// <summary>
		/// Creates the nested message for name and returns it for the caller to fill. Each call for
		/// a single-object field replaces any existing object.
		/// </summary>
		public IMessage MakeObjectField( string name )
		{
			if( (String) "PerformanceDates" == name ) { _PerformanceDates = new PerformanceDates( ); return _PerformanceDates; }
			// For Credits a new element is appended, so each call grows the list by one.
			if( (String) "Credits" == name ) { Credit collItem = new Credit(); _Credits.Add( collItem ); return collItem; }
			if( (String) "TidalData" == name ) { _TidalData = new TidalTrackData( ); return _TidalData; }
			if( (String) "TrackFormat" == name ) { _TrackFormat = new TrackFormat( ); return _TrackFormat; }

			// Unknown names get their nested object from the DynamicMessage, which is created
			// first if needed.
			if( this._dynamicmessage == null ) { _dynamicmessage = new DynamicMessage( ); }
			return this._dynamicmessage.MakeObjectField( name );
		}
		
		public void Validate( string prefix )
		{
			// The first failure throws a FormatException, so only the first missing field is
			// reported. For a prefix of "x", a never-set TrackId gives "Non-nullable field
			// x/TrackId is missing".
			if( ( this._setFlag0 & 0x1 ) == 0 ) { throw new FormatException( String.Format( "Non-nullable field {0}/TrackId is missing", prefix ) ); }
			if( ( this._setFlag0 & 0x2 ) == 0 ) { throw new FormatException( String.Format( "Non-nullable field {0}/AlbumId is missing", prefix ) ); }
			// Title is a reference, so null itself marks it missing; no flag bit is used for it.
			if( this._Title == null ) { throw new FormatException( String.Format( "Non-nullable field {0}/Title is missing", prefix ) ); }
			// Nested objects are checked only when present, with their field name added to the
			// path.
			if( _PerformanceDates != null ) { this._PerformanceDates.Validate( prefix + "/PerformanceDates" ); }
			int CreditsIndex = 0;
			IEnumerator< Credit > CreditsEnumerator = this._Credits.GetEnumerator( );
			// The index is inserted before the field name: with prefix "t", the third credit is
			// validated with prefix "t[2]/Credits".
			while( CreditsEnumerator.MoveNext( ) ) { CreditsEnumerator.Current.Validate( prefix + "[" + CreditsIndex + "]" + "/Credits"); CreditsIndex++;}
			if( _TidalData != null ) { this._TidalData.Validate( prefix + "/TidalData" ); }
			if( _TrackFormat != null ) { this._TrackFormat.Validate( prefix + "/TrackFormat" ); }
		}
		
		/// <summary>
		/// Returns the message to its freshly constructed state so it can be reused.
		/// </summary>
		public void Clear()
		{
			_TrackId = default( Sooid );
			// Both lists are emptied in place, so a reference obtained earlier from SourceTrackIds
			// or Credits sees the clearing.
			_SourceTrackIds.Clear();
			_AlbumId = default( Sooid );
			_TrackNumber = null;
			_MediaNumber = null;
			_MediaCount = null;
			_Title = null;
			_LengthSeconds = null;
			_IsPick = null;
			_IsPerformerPick = null;
			_ContainsExplicitContent = null;
			_Popularity = null;
			_PerformanceId = null;
			_PerformanceLocation = null;
			_PerformanceDates = null;
			_PartName = null;
			_Credits.Clear();
			_HasLyrics = null;
			_TidalData = null;
			_IsLive = null;
			_TrackFormat = null;
			// Zeroing the flags makes Validate fail again for TrackId and AlbumId until they are
			// reassigned.
			_setFlag0 = 0;
			_dynamicmessage = null;
		}
	}


	/// <summary>
	/// Links to an album with a relationship kind and an int Strength; all three fields are
	/// required.
	/// </summary>
	public class AlbumRelationship : IBinaryMessage {

		public AlbumRelationship() {
		}

		public virtual int TypeId { get { return 7; } }
		public virtual int SchemaId { get { return 2; } }

		public static AlbumRelationship Empty { get { return Singleton.Instance; } }
		public string MessageTypeName { get { return GetType().FullName; } }

		internal class Singleton { public static AlbumRelationship Instance = new AlbumRelationship(); private Singleton(){} };
		private DynamicMessage _dynamicmessage = null; private uint _setFlag0 = 0;
		
		private AlbumRelationshipType _RelationshipType;
		/// <summary>
		/// Bits 0x1, 0x2 and 0x4 mark RelationshipType, AlbumId and Strength as assigned. All three
		/// are value types, so a value equal to the default, such as Strength 0, still counts as
		/// set once assigned.
		/// </summary>
		public AlbumRelationshipType RelationshipType { get { return _RelationshipType; } set { _RelationshipType = value; _setFlag0 |= 0x1; } }
		
		private Sooid _AlbumId;
		public Sooid AlbumId { get { return _AlbumId; } set { _AlbumId = value; _setFlag0 |= 0x2; } }
		
		private int _Strength;
		public int Strength { get { return _Strength; } set { _Strength = value; _setFlag0 |= 0x4; } }
		
		public virtual void Serialize( Stream s )
		{
			// The enum goes over the wire as its underlying int.
			BinaryMessageUtils.WriteInteger( (int)this.RelationshipType, s );
			BinaryMessageUtils.WriteSooid( this.AlbumId, s );
			BinaryMessageUtils.WriteInteger( this.Strength, s );
		}
		
		public virtual void Deserialize( Byte[] r, ref int pos )
		{
			// Casting an int to an enum does not check that a member with that number exists, so
			// an unknown number is kept as is.
			this.RelationshipType = (AlbumRelationshipType)BinaryMessageUtils.ReadInteger( r, ref pos );
			this.AlbumId = BinaryMessageUtils.ReadSooid( r, ref pos );
			this.Strength = BinaryMessageUtils.ReadInteger( r, ref pos );
		}
		
		#region IMessage Members
		public override string ToString() { return StringMessageWriter.MessageToStringForLog( this ); }
		
		public void SetField( string name, object value )
		{
			switch( name[ 0 ] )
			{
				case 'R':
				{
					if( (String) "RelationshipType" == name )
					{
						// The enum value is parsed by EnumHelper.SetFieldParse. The dynamic
						// message is passed by reference, so the helper can create or replace it.
						AlbumRelationshipType cRelationshipType = (AlbumRelationshipType) EnumHelper.SetFieldParse( name, typeof(AlbumRelationshipType),  value, ref this._dynamicmessage );
						this.RelationshipType = cRelationshipType;
						return;
					}
					break;
				}
				case 'A':
				{
					if( (String) "AlbumId" == name )
					{
						Sooid cAlbumId = (Sooid) (value);
						this.AlbumId = cAlbumId;
						return;
					}
					break;
				}
				case 'S':
				{
					if( (String) "Strength" == name )
					{
						int cStrength = (int) (value);
						this.Strength = cStrength;
						return;
					}
					break;
				}
				default: break;
			}
			if( this._dynamicmessage == null ) { _dynamicmessage = new DynamicMessage( ); }
			this._dynamicmessage.SetField( name, value );
		}
		#endregion
		
		#region ICloneable Members
		public object Clone(  )
		{
			AlbumRelationship r = new AlbumRelationship( );
			r.RelationshipType = this.RelationshipType;
			r.AlbumId = this.AlbumId;
			r.Strength = this.Strength;
			if( this._dynamicmessage != null ) { r._dynamicmessage = (DynamicMessage) this._dynamicmessage.Clone(); }
			return r;
		}
		#endregion
		public void Serialize( IMessageWriter writer )
		{
			// The enum is written by name. A value whose name is "Messaging_Unknown" is left out,
			// while a number with no named member turns into its digits through ToString and is
			// written.
			if( _RelationshipType.ToString() != "Messaging_Unknown" ) { writer.WriteField( "RelationshipType", _RelationshipType.ToString() ); }
			writer.WriteField( "AlbumId", _AlbumId );
			writer.WriteField( "Strength", _Strength );
			if( this._dynamicmessage != null ) { _dynamicmessage.Serialize( writer ); }
		}
		
		public IMessage MakeObjectField( string name )
		{

			// This type has no nested message fields, so every name is handed to the
			// DynamicMessage.
			if( this._dynamicmessage == null ) { _dynamicmessage = new DynamicMessage( ); }
			return this._dynamicmessage.MakeObjectField( name );
		}
		
		public void Validate( string prefix )
		{
			// Any of the three bits unset throws. A relationship read by Deserialize has all
			// three, because it assigns through the setters.
			if( ( this._setFlag0 & 0x1 ) == 0 ) { throw new FormatException( String.Format( "Non-nullable field {0}/RelationshipType is missing", prefix ) ); }
			if( ( this._setFlag0 & 0x2 ) == 0 ) { throw new FormatException( String.Format( "Non-nullable field {0}/AlbumId is missing", prefix ) ); }
			if( ( this._setFlag0 & 0x4 ) == 0 ) { throw new FormatException( String.Format( "Non-nullable field {0}/Strength is missing", prefix ) ); }
		}
		
		public void Clear()
		{
			// RelationshipType is reset to SeeAlso, but with the flags zeroed, Validate still
			// reports it as missing until it is assigned again.
			_RelationshipType = AlbumRelationshipType.SeeAlso;
			_AlbumId = default( Sooid );
			_Strength = 0;
			_setFlag0 = 0;
			_dynamicmessage = null;
		}
		/// <summary>
		/// Two relationships are equal when AlbumId and RelationshipType match. Strength and
		/// dynamic fields are ignored, so two records differing only in Strength count as equal.
		/// </summary>
		public override bool Equals(object o)
		{
			AlbumRelationship r = o as AlbumRelationship;
			if( r != null )
			{
				if( r.AlbumId == this.AlbumId && r.RelationshipType == this.RelationshipType ) return true;
			}
			return false;
		}
		public override int GetHashCode()
		{
			// Hashes the same two fields Equals compares, so equal objects always give equal hash
			// codes.
			return AlbumId.GetHashCode() ^ RelationshipType.GetHashCode();
		}
	}
	
	/// <summary>
	/// Same pattern as AlbumRelationship but links to a performer. Bits 0x1, 0x2 and 0x4 mark
	/// RelationshipType, PerformerId and Strength.
	/// </summary>
	public class PerformerRelationship : IBinaryMessage {

		public PerformerRelationship() {
		}

		public virtual int TypeId { get { return 8; } }
		public virtual int SchemaId { get { return 2; } }

		public static PerformerRelationship Empty { get { return Singleton.Instance; } }
		public string MessageTypeName { get { return GetType().FullName; } }

		internal class Singleton { public static PerformerRelationship Instance = new PerformerRelationship(); private Singleton(){} };
		private DynamicMessage _dynamicmessage = null; private uint _setFlag0 = 0;
		
		private PerformerRelationshipType _RelationshipType;
		public PerformerRelationshipType RelationshipType { get { return _RelationshipType; } set { _RelationshipType = value; _setFlag0 |= 0x1; } }
		
		private Sooid _PerformerId;
		public Sooid PerformerId { get { return _PerformerId; } set { _PerformerId = value; _setFlag0 |= 0x2; } }
		
		private int _Strength;
		public int Strength { get { return _Strength; } set { _Strength = value; _setFlag0 |= 0x4; } }
		
		public virtual void Serialize( Stream s )
		{
			BinaryMessageUtils.WriteInteger( (int)this.RelationshipType, s );
			BinaryMessageUtils.WriteSooid( this.PerformerId, s );
			BinaryMessageUtils.WriteInteger( this.Strength, s );
		}
		
		public virtual void Deserialize( Byte[] r, ref int pos )
		{
			// Read order matches the Serialize above it: relationship as int, then PerformerId,
			// then Strength.
			this.RelationshipType = (PerformerRelationshipType)BinaryMessageUtils.ReadInteger( r, ref pos );
			this.PerformerId = BinaryMessageUtils.ReadSooid( r, ref pos );
			this.Strength = BinaryMessageUtils.ReadInteger( r, ref pos );
		}
		
		#region IMessage Members
		public override string ToString() { return StringMessageWriter.MessageToStringForLog( this ); }
		
		public void SetField( string name, object value )
		{
			switch( name[ 0 ] )
			{
				case 'R':
				{
					if( (String) "RelationshipType" == name )
					{
						PerformerRelationshipType cRelationshipType = (PerformerRelationshipType) EnumHelper.SetFieldParse( name, typeof(PerformerRelationshipType),  value, ref this._dynamicmessage );
						this.RelationshipType = cRelationshipType;
						return;
					}
					break;
				}
				case 'P':
				{
					if( (String) "PerformerId" == name )
					{
						Sooid cPerformerId = (Sooid) (value);
						this.PerformerId = cPerformerId;
						return;
					}
					break;
				}
				case 'S':
				{
					if( (String) "Strength" == name )
					{
						int cStrength = (int) (value);
						this.Strength = cStrength;
						return;
					}
					break;
				}
				default: break;
			}
			if( this._dynamicmessage == null ) { _dynamicmessage = new DynamicMessage( ); }
			this._dynamicmessage.SetField( name, value );
		}
		#endregion
		
		#region ICloneable Members
		public object Clone(  )
		{
			PerformerRelationship r = new PerformerRelationship( );
			r.RelationshipType = this.RelationshipType;
			r.PerformerId = this.PerformerId;
			r.Strength = this.Strength;
			if( this._dynamicmessage != null ) { r._dynamicmessage = (DynamicMessage) this._dynamicmessage.Clone(); }
			return r;
		}
		#endregion
		public void Serialize( IMessageWriter writer )
		{
			// A value named "Messaging_Unknown" is omitted; any other value is written by its
			// ToString name.
			if( _RelationshipType.ToString() != "Messaging_Unknown" ) { writer.WriteField( "RelationshipType", _RelationshipType.ToString() ); }
			writer.WriteField( "PerformerId", _PerformerId );
			writer.WriteField( "Strength", _Strength );
			if( this._dynamicmessage != null ) { _dynamicmessage.Serialize( writer ); }
		}
		
		public IMessage MakeObjectField( string name )
		{

			if( this._dynamicmessage == null ) { _dynamicmessage = new DynamicMessage( ); }
			return this._dynamicmessage.MakeObjectField( name );
		}
		
		public void Validate( string prefix )
		{
			if( ( this._setFlag0 & 0x1 ) == 0 ) { throw new FormatException( String.Format( "Non-nullable field {0}/RelationshipType is missing", prefix ) ); }
			if( ( this._setFlag0 & 0x2 ) == 0 ) { throw new FormatException( String.Format( "Non-nullable field {0}/PerformerId is missing", prefix ) ); }
			if( ( this._setFlag0 & 0x4 ) == 0 ) { throw new FormatException( String.Format( "Non-nullable field {0}/Strength is missing", prefix ) ); }
		}
		
		public void Clear()
		{
			// Resets RelationshipType to ArtistSimilarTo, yet the zeroed flags still make Validate
			// treat it as unset.
			_RelationshipType = PerformerRelationshipType.ArtistSimilarTo;
			_PerformerId = default( Sooid );
			_Strength = 0;
			_setFlag0 = 0;
			_dynamicmessage = null;
		}
		/// <summary>
		/// Equality uses PerformerId and RelationshipType only, matching GetHashCode below;
		/// Strength is not compared.
		/// </summary>
		public override bool Equals(object o)
		{
			PerformerRelationship r = o as PerformerRelationship;
			if( r != null )
			{
				if( r.PerformerId == this.PerformerId && r.RelationshipType == this.RelationshipType ) return true;
			}
			return false;
		}
		public override int GetHashCode()
		{
			return PerformerId.GetHashCode() ^ RelationshipType.GetHashCode();
		}
	}
}
