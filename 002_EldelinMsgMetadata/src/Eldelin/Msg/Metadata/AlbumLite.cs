/*
 * Holds album metadata as a message and pairs it with an optional review in a second message. Each
 * type is filled through property setters, by field name through SetField and MakeObjectField, or
 * from bytes through Deserialize, and is written back either to a binary stream or to an
 * IMessageWriter. In each type, the binary Serialize and Deserialize walk the fields in one fixed
 * order, and that order is the byte layout. Field names that SetField or MakeObjectField do not
 * match go into a lazily created DynamicMessage; Clone and the writer-based Serialize carry it,
 * but the binary Serialize does not. Validate checks the required fields and then recurses into
 * the nested messages that are present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Messaging;
using Eldelin.Msg.Common;
using DateTime = Eldelin.Msg.Common.DateTime;
namespace Eldelin.Msg.Metadata {
	/// <summary>
	/// Album summary message. Most fields may stay null, but Validate requires AlbumId,
	/// MainPerformerId and a non-null Title. The list fields start empty, and their setters replace
	/// them with copies, so they do not become null through the properties.
	/// </summary>
	public class AlbumLite: IBinaryMessage, IMessage, ICloneable {
		/// <summary>
		/// Holds fields set by names this class does not match. It is created on the first such
		/// SetField or MakeObjectField call and is otherwise null.
		/// </summary>
		private DynamicMessage _dynamicmessage;
		/// <summary>
		/// Bit 1 records that AlbumId has been assigned and bit 2 that MainPerformerId has.
		/// Validate reads these bits because the presence of those two fields is tracked here
		/// rather than by a null check.
		/// </summary>
		private uint _setFlag0;
		private Sooid _AlbumId;
		private List<Sooid> _SourceAlbumIds = new List<Sooid>();
		private string _Title;
		private string _PerformedBy;
		private string _LastFirstPerformedBySortKey;
		private List<Sooid> _AllMainPerformerIds = new List<Sooid>();
		private List<Sooid> _MainPerformerIds = new List<Sooid>();
		private Sooid _MainPerformerId;
		private DateTime _Date;
		private DateTime _OriginalReleaseDate;
		private DateTime _RecordingStartDate;
		private DateTime _RecordingEndDate;
		private List<string> _Labels = new List<string>();
		private List<Image> _Images = new List<Image>();
		private bool? _ContainsExplicitContent;
		private AlbumType? _Type;
		private int? _Rating;
		private bool? _IsPick;
		private bool? _IsLive;
		private bool? _IsCompilation;
		private bool? _IsBootleg;
		private DateTime _ReleaseDate;
		private AlbumFormat _AlbumFormat;
		private int? _TrackCount;
		public AlbumLite() {
		}
		/// <summary>
		/// These are fixed numbers the message reports about itself. They are virtual, so a
		/// subclass can report its own.
		/// </summary>
		public virtual int TypeId { get { return 2; } } 
		public virtual int SchemaId { get { return 2; } } 
		/// <summary>
		/// Returns one shared instance, so any change made through it is seen by every caller that
		/// reads Empty.
		/// </summary>
		public static AlbumLite Empty { 
			get { return Singleton.Instance; }
		} 
		/// <summary>
		/// The instance comes from this nested class's static initialisation, so repeated reads of
		/// Empty do not allocate.
		/// </summary>
		internal class Singleton {
			private Singleton() {}
			public static AlbumLite Instance = new AlbumLite();
		} 
		/// <summary>
		/// Uses the runtime type, so a subclass reports its own full name, not AlbumLite.
		/// </summary>
		public string MessageTypeName {
			get {
				return GetType().FullName;
			}
		} 
		////////////////////////////////////
		/// Field accessors
		////////////////////////////////////
		public Sooid AlbumId {
			get {
				return _AlbumId;
			}
			// Every assignment sets bit 1, including an assignment of a default value, so Validate
			// then treats AlbumId as present.
			set {
				_AlbumId = value;
				_setFlag0 |= 1U;
			}
		} 
		public IList<Sooid> SourceAlbumIds {
			get {
				return _SourceAlbumIds;
			}
			// Copies the given sequence, so the caller's list is not aliased. A null value throws
			// ArgumentNullException from the List constructor. The getter returns the live list,
			// so Add on it changes this message directly.
			set {
				_SourceAlbumIds = new List<Sooid>(value);
			}
		} 
		public string Title {
			get {
				return _Title;
			}
			set {
				_Title = value;
			}
		} 
		public string PerformedBy {
			get {
				return _PerformedBy;
			}
			set {
				_PerformedBy = value;
			}
		} 
		public string LastFirstPerformedBySortKey {
			get {
				return _LastFirstPerformedBySortKey;
			}
			set {
				_LastFirstPerformedBySortKey = value;
			}
		} 
		public IList<Sooid> AllMainPerformerIds {
			get {
				return _AllMainPerformerIds;
			}
			set {
				_AllMainPerformerIds = new List<Sooid>(value);
			}
		} 
		public IList<Sooid> MainPerformerIds {
			get {
				return _MainPerformerIds;
			}
			set {
				_MainPerformerIds = new List<Sooid>(value);
			}
		} 
		public Sooid MainPerformerId {
			get {
				return _MainPerformerId;
			}
			// Every assignment sets bit 2, which Validate checks for MainPerformerId.
			set {
				_MainPerformerId = value;
				_setFlag0 |= 2U;
			}
		} 
		public DateTime Date {
			get {
				return _Date;
			}
			set {
				_Date = value;
			}
		} 
		public DateTime OriginalReleaseDate {
			get {
				return _OriginalReleaseDate;
			}
			set {
				_OriginalReleaseDate = value;
			}
		} 
		public DateTime RecordingStartDate {
			get {
				return _RecordingStartDate;
			}
			set {
				_RecordingStartDate = value;
			}
		} 
		public DateTime RecordingEndDate {
			get {
				return _RecordingEndDate;
			}
			set {
				_RecordingEndDate = value;
			}
		} 
		public IList<string> Labels {
			get {
				return _Labels;
			}
			set {
				_Labels = new List<string>(value);
			}
		} 
		public IList<Image> Images {
			get {
				return _Images;
			}
			set {
				_Images = new List<Image>(value);
			}
		} 
		public bool? ContainsExplicitContent {
			get {
				return _ContainsExplicitContent;
			}
			set {
				_ContainsExplicitContent = value;
			}
		} 
		public AlbumType? Type {
			get {
				return _Type;
			}
			set {
				_Type = value;
			}
		} 
		public int? Rating {
			get {
				return _Rating;
			}
			set {
				_Rating = value;
			}
		} 
		public bool? IsPick {
			get {
				return _IsPick;
			}
			set {
				_IsPick = value;
			}
		} 
		public bool? IsLive {
			get {
				return _IsLive;
			}
			set {
				_IsLive = value;
			}
		} 
		public bool? IsCompilation {
			get {
				return _IsCompilation;
			}
			set {
				_IsCompilation = value;
			}
		} 
		public bool? IsBootleg {
			get {
				return _IsBootleg;
			}
			set {
				_IsBootleg = value;
			}
		} 
		public DateTime ReleaseDate {
			get {
				return _ReleaseDate;
			}
			set {
				_ReleaseDate = value;
			}
		} 
		public AlbumFormat AlbumFormat {
			get {
				return _AlbumFormat;
			}
			set {
				_AlbumFormat = value;
			}
		} 
		public int? TrackCount {
			get {
				return _TrackCount;
			}
			set {
				_TrackCount = value;
			}
		} 
		////////////////////////////////////
		/// Serialization
		////////////////////////////////////
		public virtual void Serialize(System.IO.Stream s) {
			// Each write must stay in step with the read at the same position in Deserialize.
			// Adding, removing or reordering one field shifts every later field in the byte
			// layout.
			BinaryMessageUtils.WriteSooid(AlbumId, s);
			BinaryMessageUtils.WriteSooidArray(SourceAlbumIds, s);
			// Title is written with the non-optional string writer, matching ReadString on the
			// read side, while PerformedBy and the sort key use the optional variants.
			BinaryMessageUtils.WriteString(Title, s);
			BinaryMessageUtils.WriteOptionalString(PerformedBy, s);
			BinaryMessageUtils.WriteOptionalString(LastFirstPerformedBySortKey, s);
			BinaryMessageUtils.WriteSooidArray(AllMainPerformerIds, s);
			BinaryMessageUtils.WriteSooidArray(MainPerformerIds, s);
			BinaryMessageUtils.WriteSooid(MainPerformerId, s);
			BinaryMessageUtils.WriteOptionalObject(Date, s);
			BinaryMessageUtils.WriteOptionalObject(OriginalReleaseDate, s);
			BinaryMessageUtils.WriteOptionalObject(RecordingStartDate, s);
			BinaryMessageUtils.WriteOptionalObject(RecordingEndDate, s);
			BinaryMessageUtils.WriteStringArray(Labels, s);
			BinaryMessageUtils.WriteObjectArray<Image>(Images, s);
			BinaryMessageUtils.WriteOptionalBoolean(ContainsExplicitContent, s);
			// Turns the enum into a nullable integer: null stays null, and otherwise the enum's
			// numeric value is written. For example, a member whose underlying value is 3 is
			// stored as 3, so renumbering AlbumType members changes what stored bytes mean.
			BinaryMessageUtils.WriteOptionalInteger((((AlbumType?) Type) == null) ? ((int?) null) : ((int) ((AlbumType) Type)), s);
			BinaryMessageUtils.WriteOptionalInteger(Rating, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsPick, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsLive, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsCompilation, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsBootleg, s);
			BinaryMessageUtils.WriteOptionalObject(ReleaseDate, s);
			BinaryMessageUtils.WriteOptionalObject(AlbumFormat, s);
			BinaryMessageUtils.WriteOptionalInteger(TrackCount, s);
		} 
		/// <summary>
		/// Reads from r starting at pos and advances pos past each field, so a caller can go on
		/// reading from the same buffer. It assigns through the property setters, so the lists are
		/// copied and both set-flag bits end up set.
		/// </summary>
		public virtual void Deserialize(byte[] r, ref int pos) {
			AlbumId = BinaryMessageUtils.ReadSooid(r, ref pos);
			SourceAlbumIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
			Title = BinaryMessageUtils.ReadString(r, ref pos);
			PerformedBy = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			LastFirstPerformedBySortKey = BinaryMessageUtils.ReadOptionalString(r, ref pos);
			AllMainPerformerIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
			MainPerformerIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
			MainPerformerId = BinaryMessageUtils.ReadSooid(r, ref pos);
			// The object read is cast to the DateTime message type. Each date field uses the same
			// call.
			Date = (DateTime) BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
			OriginalReleaseDate = (DateTime) BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
			RecordingStartDate = (DateTime) BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
			RecordingEndDate = (DateTime) BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
			Labels = BinaryMessageUtils.ReadStringArray(r, ref pos);
			Images = BinaryMessageUtils.ReadObjectArray<Image>(2, 0x1A, "Eldelin.Msg.Metadata.Image", r, ref pos);
			ContainsExplicitContent = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			// C# casts an int to an enum without a range check, so a stored number with no named
			// AlbumType member survives as an unnamed value.
			Type = (AlbumType?) ((AlbumType?) BinaryMessageUtils.ReadOptionalInteger(r, ref pos));
			Rating = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
			IsPick = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			IsLive = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			IsCompilation = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			IsBootleg = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
			ReleaseDate = (DateTime) BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
			AlbumFormat = (AlbumFormat) BinaryMessageUtils.ReadOptionalObject(2, 0x24, "Eldelin.Msg.Metadata.AlbumFormat", r, ref pos);
			TrackCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
		} 
		////////////////////////////////////
		/// ToString()
		////////////////////////////////////
		public override string ToString() {
			// Delegates to the shared string writer, so the log text follows the same field walk
			// as the writer-based Serialize.
			return StringMessageWriter.MessageToStringForLog(this as IMessage);
		} 
		////////////////////////////////////
		/// Dynamism
		////////////////////////////////////
		public void SetField(String name, Object value) {
			// Dispatches on the first character and then compares full names. An empty name throws
			// IndexOutOfRangeException, and a null name throws NullReferenceException. For
			// example, "Rating" reaches case 'R', fails the two recording-date checks and matches
			// on the third check.
			switch (name[0]) {
			case 'A':
				if (name == "AlbumId") {
					Sooid v = (Sooid) value;
					AlbumId = v;
					return;
				} 
				// Array fields append one element per call and keep existing items, so building a
				// list of three ids takes three calls.
				if (name == "AllMainPerformerIds") {
					Sooid v = (Sooid) value;
					_AllMainPerformerIds.Add(v);
					return;
				} 
				if (name == "AlbumFormat") {
					AlbumFormat v = (AlbumFormat) value;
					AlbumFormat = v;
					return;
				} 
				break;
			case 'S':
				if (name == "SourceAlbumIds") {
					Sooid v = (Sooid) value;
					_SourceAlbumIds.Add(v);
					return;
				} 
				break;
			case 'T':
				if (name == "Title") {
					string v = (string) value;
					Title = v;
					return;
				} 
				if (name == "Type") {
					// Passes the dynamic message by reference, so the enum helper is able to
					// assign or replace it while parsing the value.
					AlbumType v = (AlbumType) EnumHelper.SetFieldParse(name, typeof(AlbumType), value, ref _dynamicmessage);
					Type = (AlbumType?) v;
					return;
				} 
				if (name == "TrackCount") {
					// Unboxing needs a boxed int exactly. A boxed long or short throws
					// InvalidCastException even if its value fits.
					int v = (int) value;
					TrackCount = (int?) v;
					return;
				} 
				break;
			case 'P':
				if (name == "PerformedBy") {
					string v = (string) value;
					PerformedBy = v;
					return;
				} 
				break;
			case 'L':
				if (name == "LastFirstPerformedBySortKey") {
					string v = (string) value;
					LastFirstPerformedBySortKey = v;
					return;
				} 
				if (name == "Labels") {
					string v = (string) value;
					_Labels.Add(v);
					return;
				} 
				break;
			case 'M':
				if (name == "MainPerformerIds") {
					Sooid v = (Sooid) value;
					_MainPerformerIds.Add(v);
					return;
				} 
				if (name == "MainPerformerId") {
					Sooid v = (Sooid) value;
					MainPerformerId = v;
					return;
				} 
				break;
			case 'D':
				if (name == "Date") {
					DateTime v = (DateTime) value;
					Date = v;
					return;
				} 
				break;
			case 'O':
				if (name == "OriginalReleaseDate") {
					DateTime v = (DateTime) value;
					OriginalReleaseDate = v;
					return;
				} 
				break;
			case 'R':
				if (name == "RecordingStartDate") {
					DateTime v = (DateTime) value;
					RecordingStartDate = v;
					return;
				} 
				if (name == "RecordingEndDate") {
					DateTime v = (DateTime) value;
					RecordingEndDate = v;
					return;
				} 
				if (name == "Rating") {
					int v = (int) value;
					Rating = (int?) v;
					return;
				} 
				if (name == "ReleaseDate") {
					DateTime v = (DateTime) value;
					ReleaseDate = v;
					return;
				} 
				break;
			case 'I':
				if (name == "Images") {
					Image v = (Image) value;
					_Images.Add(v);
					return;
				} 
				if (name == "IsPick") {
					bool v = (bool) value;
					IsPick = (bool?) v;
					return;
				} 
				if (name == "IsLive") {
					bool v = (bool) value;
					IsLive = (bool?) v;
					return;
				} 
				if (name == "IsCompilation") {
					bool v = (bool) value;
					IsCompilation = (bool?) v;
					return;
				} 
				if (name == "IsBootleg") {
					bool v = (bool) value;
					IsBootleg = (bool?) v;
					return;
				} 
				break;
			case 'C':
				if (name == "ContainsExplicitContent") {
					bool v = (bool) value;
					ContainsExplicitContent = (bool?) v;
					return;
				} 
				break;
			}
			// Reached by any name that matches no case, including a name that shares a first
			// letter with a known field but differs afterwards.
			if (null == _dynamicmessage) _dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		} 
		////////////////////////////////////
		/// Clone()
		////////////////////////////////////
		public object Clone() {
			// Builds a new message field by field. Ids, strings and nullable scalars are copied by
			// assignment, while nested messages and images are cloned through their own Clone.
			AlbumLite o = new AlbumLite();
			// Assigning through the properties sets the clone's flag bits for AlbumId and
			// MainPerformerId, whatever this instance's bits are.
			o.AlbumId = AlbumId;
			foreach (Sooid _i in _SourceAlbumIds) {
				o.SourceAlbumIds.Add(_i);
			} 
			o.Title = Title;
			o.PerformedBy = PerformedBy;
			o.LastFirstPerformedBySortKey = LastFirstPerformedBySortKey;
			foreach (Sooid _i in _AllMainPerformerIds) {
				o.AllMainPerformerIds.Add(_i);
			} 
			foreach (Sooid _i in _MainPerformerIds) {
				o.MainPerformerIds.Add(_i);
			} 
			o.MainPerformerId = MainPerformerId;
			// The null check is needed because Clone is called on the nested message itself.
			if (null != _Date) o.Date = (DateTime) Date.Clone();
			if (null != _OriginalReleaseDate) o.OriginalReleaseDate = (DateTime) OriginalReleaseDate.Clone();
			if (null != _RecordingStartDate) o.RecordingStartDate = (DateTime) RecordingStartDate.Clone();
			if (null != _RecordingEndDate) o.RecordingEndDate = (DateTime) RecordingEndDate.Clone();
			foreach (String _i in _Labels) {
				o.Labels.Add(_i);
			} 
			foreach (Image _i in _Images) {
				// Each image is cloned, so editing an image on the copy leaves this message's
				// images unchanged.
				o.Images.Add((Image) _i.Clone());
			} 
			o.ContainsExplicitContent = ContainsExplicitContent;
			o.Type = Type;
			o.Rating = Rating;
			o.IsPick = IsPick;
			o.IsLive = IsLive;
			o.IsCompilation = IsCompilation;
			o.IsBootleg = IsBootleg;
			if (null != _ReleaseDate) o.ReleaseDate = (DateTime) ReleaseDate.Clone();
			if (null != _AlbumFormat) o.AlbumFormat = (AlbumFormat) AlbumFormat.Clone();
			o.TrackCount = TrackCount;
			// Unknown fields go with the copy as a separate clone, not a shared reference.
			if (null != _dynamicmessage) o._dynamicmessage = (Messaging.DynamicMessage) _dynamicmessage.Clone();
			return o;
		} 
		////////////////////////////////////
		/// IMessageSerializable Members
		////////////////////////////////////
		public void Serialize(IMessageWriter writer) {
			// Writes by field name. AlbumId, Title and MainPerformerId are written
			// unconditionally, while the optional fields are skipped when null.
			writer.WriteField("AlbumId", _AlbumId);
			// Each array is bracketed by BeginArray and EndArray even when empty, so the writer
			// always sees the field. Each element is written under the array's own name.
			writer.BeginArray("SourceAlbumIds");
			foreach (Sooid _i in _SourceAlbumIds) {
				writer.WriteField("SourceAlbumIds", _i);
			} 
			writer.EndArray("SourceAlbumIds");
			writer.WriteField("Title", _Title);
			if (null != _PerformedBy) writer.WriteField("PerformedBy", _PerformedBy);
			if (null != _LastFirstPerformedBySortKey) writer.WriteField("LastFirstPerformedBySortKey", _LastFirstPerformedBySortKey);
			writer.BeginArray("AllMainPerformerIds");
			foreach (Sooid _i in _AllMainPerformerIds) {
				writer.WriteField("AllMainPerformerIds", _i);
			} 
			writer.EndArray("AllMainPerformerIds");
			writer.BeginArray("MainPerformerIds");
			foreach (Sooid _i in _MainPerformerIds) {
				writer.WriteField("MainPerformerIds", _i);
			} 
			writer.EndArray("MainPerformerIds");
			writer.WriteField("MainPerformerId", _MainPerformerId);
			if (null != _Date) writer.WriteObject("Date", _Date);
			if (null != _OriginalReleaseDate) writer.WriteObject("OriginalReleaseDate", _OriginalReleaseDate);
			if (null != _RecordingStartDate) writer.WriteObject("RecordingStartDate", _RecordingStartDate);
			if (null != _RecordingEndDate) writer.WriteObject("RecordingEndDate", _RecordingEndDate);
			writer.BeginArray("Labels");
			foreach (String _i in _Labels) {
				writer.WriteField("Labels", _i);
			} 
			writer.EndArray("Labels");
			writer.BeginArray("Images");
			foreach (Image _i in _Images) {
				writer.WriteObject("Images", _i);
			} 
			writer.EndArray("Images");
			// A nullable scalar is written only when it has a value, and then as its plain value.
			if (_ContainsExplicitContent != null) writer.WriteField("ContainsExplicitContent", ((bool) _ContainsExplicitContent));
			// The enum goes out as its name. It is skipped when null or when its name is
			// "Messaging_Unknown". An unnamed numeric value has its number as its ToString text,
			// so it is written as that number.
			if (_Type != null) if (_Type.ToString() != "Messaging_Unknown") writer.WriteField("Type", _Type.ToString());
			if (_Rating != null) writer.WriteField("Rating", ((int) _Rating));
			if (_IsPick != null) writer.WriteField("IsPick", ((bool) _IsPick));
			if (_IsLive != null) writer.WriteField("IsLive", ((bool) _IsLive));
			if (_IsCompilation != null) writer.WriteField("IsCompilation", ((bool) _IsCompilation));
			if (_IsBootleg != null) writer.WriteField("IsBootleg", ((bool) _IsBootleg));
			if (null != _ReleaseDate) writer.WriteObject("ReleaseDate", _ReleaseDate);
			if (null != _AlbumFormat) writer.WriteObject("AlbumFormat", _AlbumFormat);
			if (_TrackCount != null) writer.WriteField("TrackCount", ((int) _TrackCount));
			// Unknown fields are written last, after every field this class knows.
			if (null != _dynamicmessage) _dynamicmessage.Serialize(writer);
		} 
		/// <summary>
		/// Creates an empty nested message for the named field, stores it and returns it for the
		/// caller to fill. A single-valued field loses any previous object; for example, calling it
		/// twice with "Date" leaves only the second DateTime.
		/// </summary>
		public IMessage MakeObjectField(string name) {
			if (name == "Date") {
				_Date = new DateTime();
				return _Date;
			} 
			if (name == "OriginalReleaseDate") {
				_OriginalReleaseDate = new DateTime();
				return _OriginalReleaseDate;
			} 
			if (name == "RecordingStartDate") {
				_RecordingStartDate = new DateTime();
				return _RecordingStartDate;
			} 
			if (name == "RecordingEndDate") {
				_RecordingEndDate = new DateTime();
				return _RecordingEndDate;
			} 
			// Images gets a new element appended instead of being replaced, so each call adds one
			// image.
			if (name == "Images") {
				Image _i = new Image();
				_Images.Add(_i);
				return _i;
			} 
			if (name == "ReleaseDate") {
				_ReleaseDate = new DateTime();
				return _ReleaseDate;
			} 
			if (name == "AlbumFormat") {
				_AlbumFormat = new AlbumFormat();
				return _AlbumFormat;
			} 
			// Other names create the nested object inside the dynamic message, creating that
			// message first if needed.
			if (null == _dynamicmessage) _dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		} 
		////////////////////////////////////
		/// Validation
		////////////////////////////////////
		public void Validate(string prefix) {
			// Checks run in a fixed order, and the first failure throws FormatException, so one
			// call reports at most one missing required field.
			if ((_setFlag0 & 1U) == 0) {
				throw new FormatException(String.Format("Non-nullable field {0}/AlbumId is missing", prefix));
			} 
			if (_Title == null) {
				throw new FormatException(String.Format("Non-nullable field {0}/Title is missing", prefix));
			} 
			if ((_setFlag0 & 2U) == 0) {
				throw new FormatException(String.Format("Non-nullable field {0}/MainPerformerId is missing", prefix));
			} 
			if (null != _Date) _Date.Validate(prefix + "/Date");
			if (null != _OriginalReleaseDate) _OriginalReleaseDate.Validate(prefix + "/OriginalReleaseDate");
			if (null != _RecordingStartDate) _RecordingStartDate.Validate(prefix + "/RecordingStartDate");
			if (null != _RecordingEndDate) _RecordingEndDate.Validate(prefix + "/RecordingEndDate");
			// The image index goes before "/Images" in the path. For example, with prefix "root",
			// a failure in the second image is reported under "root[1]/Images".
			int _i = 0;
			foreach (Image o in _Images) {
				o.Validate(prefix + "[" + _i + "]" + "/Images");
				_i++;
			} 
			if (null != _ReleaseDate) _ReleaseDate.Validate(prefix + "/ReleaseDate");
			if (null != _AlbumFormat) _AlbumFormat.Validate(prefix + "/AlbumFormat");
		} 
		/// <summary>
		/// Lists are emptied in place, so a list reference obtained earlier from a getter also
		/// becomes empty.
		/// </summary>
		public void Clear() {
			_AlbumId = default(Sooid);
			_SourceAlbumIds.Clear();
			_Title = null;
			_PerformedBy = null;
			_LastFirstPerformedBySortKey = null;
			_AllMainPerformerIds.Clear();
			_MainPerformerIds.Clear();
			_MainPerformerId = default(Sooid);
			_Date = null;
			_OriginalReleaseDate = null;
			_RecordingStartDate = null;
			_RecordingEndDate = null;
			_Labels.Clear();
			_Images.Clear();
			_ContainsExplicitContent = default(bool?);
			_Type = default(AlbumType?);
			_Rating = default(int?);
			_IsPick = default(bool?);
			_IsLive = default(bool?);
			_IsCompilation = default(bool?);
			_IsBootleg = default(bool?);
			_ReleaseDate = null;
			_AlbumFormat = null;
			_TrackCount = default(int?);
		} 
	} 
	/// <summary>
	/// Pairs a required AlbumLite with an optional Review, and uses the same message pattern as
	/// AlbumLite.
	/// </summary>
	public class ReviewedAlbumLite: IBinaryMessage, IMessage, ICloneable {
		private DynamicMessage _dynamicmessage;
		private AlbumLite _Album;
		private Review _Review;
		public ReviewedAlbumLite() {
		}
		public virtual int TypeId { get { return 3; } } 
		public virtual int SchemaId { get { return 2; } } 
		public static ReviewedAlbumLite Empty { 
			get { return Singleton.Instance; }
		} 
		internal class Singleton {
			private Singleton() {}
			public static ReviewedAlbumLite Instance = new ReviewedAlbumLite();
		} 
		public string MessageTypeName {
			get {
				return GetType().FullName;
			}
		} 
		////////////////////////////////////
		/// Field accessors
		////////////////////////////////////
		public AlbumLite Album {
			get {
				return _Album;
			}
			set {
				_Album = value;
			}
		} 
		public Review Review {
			get {
				return _Review;
			}
			set {
				_Review = value;
			}
		} 
		////////////////////////////////////
		/// Serialization
		////////////////////////////////////
		public virtual void Serialize(System.IO.Stream s) {
			// Album is written with the non-optional writer and Review with the optional one.
			// Deserialize reads them back in this order with the matching readers.
			BinaryMessageUtils.WriteObject(Album, s);
			BinaryMessageUtils.WriteOptionalObject(Review, s);
		} 
		public virtual void Deserialize(byte[] r, ref int pos) {
			// Deserialize reads the nested album from the same buffer and advances pos past it,
			// and then the review after it.
			Album = (AlbumLite) BinaryMessageUtils.ReadObject(2, 2, "Eldelin.Msg.Metadata.AlbumLite", r, ref pos);
			Review = (Review) BinaryMessageUtils.ReadOptionalObject(2, 0x19, "Eldelin.Msg.Metadata.Review", r, ref pos);
		} 
		////////////////////////////////////
		/// ToString()
		////////////////////////////////////
		public override string ToString() {
			return StringMessageWriter.MessageToStringForLog(this as IMessage);
		} 
		////////////////////////////////////
		/// Dynamism
		////////////////////////////////////
		public void SetField(String name, Object value) {
			// Only "Album" and "Review" are matched. Every other name, as well as an empty or null
			// name with the same exceptions as in AlbumLite, falls to the dynamic message.
			switch (name[0]) {
			case 'A':
				if (name == "Album") {
					AlbumLite v = (AlbumLite) value;
					Album = v;
					return;
				} 
				break;
			case 'R':
				if (name == "Review") {
					Review v = (Review) value;
					Review = v;
					return;
				} 
				break;
			}
			if (null == _dynamicmessage) _dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		} 
		////////////////////////////////////
		/// Clone()
		////////////////////////////////////
		public object Clone() {
			ReviewedAlbumLite o = new ReviewedAlbumLite();
			// Album must be set before Clone, because it is cloned without a null check and a null
			// Album throws NullReferenceException. Review is cloned only when present.
			o.Album = (AlbumLite) Album.Clone();
			if (null != _Review) o.Review = (Review) Review.Clone();
			if (null != _dynamicmessage) o._dynamicmessage = (Messaging.DynamicMessage) _dynamicmessage.Clone();
			return o;
		} 
		////////////////////////////////////
		/// IMessageSerializable Members
		////////////////////////////////////
		public void Serialize(IMessageWriter writer) {
			// Album is handed to the writer unconditionally, and Review only when non-null.
			writer.WriteObject("Album", _Album);
			if (null != _Review) writer.WriteObject("Review", _Review);
			if (null != _dynamicmessage) _dynamicmessage.Serialize(writer);
		} 
		/// <summary>
		/// Same pattern as AlbumLite.MakeObjectField: the named field gets a fresh instance that
		/// the caller fills, and any previous value is discarded.
		/// </summary>
		public IMessage MakeObjectField(string name) {
			if (name == "Album") {
				_Album = new AlbumLite();
				return _Album;
			} 
			if (name == "Review") {
				_Review = new Review();
				return _Review;
			} 
			if (null == _dynamicmessage) _dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		} 
		////////////////////////////////////
		/// Validation
		////////////////////////////////////
		public void Validate(string prefix) {
			// A missing Album throws first. Otherwise the nested errors carry the extended path;
			// for example, with prefix "root" and no album Title, the message reads "Non-nullable
			// field root/Album/Title is missing".
			if (_Album == null) {
				throw new FormatException(String.Format("Non-nullable field {0}/Album is missing", prefix));
			} 
			_Album.Validate(prefix + "/Album");
			if (null != _Review) _Review.Validate(prefix + "/Review");
		} 
		/// <summary>
		/// Drops both references. The album and review objects are not cleared themselves, so other
		/// holders of them keep their contents.
		/// </summary>
		public void Clear() {
			_Album = null;
			_Review = null;
		} 
	} 
} // End namespace Eldelin.Msg.Metadata
