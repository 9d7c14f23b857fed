/*
 * Defines three message types, Part, Performance and PerformanceLite, each able to travel by two
 * routes: a positional binary form through Serialize(Stream) and Deserialize, and a named-field
 * form written to an IMessageWriter and set back by name through SetField and MakeObjectField.
 * Each type tracks its required value-type fields in a bit mask set only by their property
 * setters, and Validate checks that mask plus any required references once a message is built.
 * Names a type does not recognise are kept in a lazily created DynamicMessage, which Clone copies,
 * the writer route appends and Clear drops. PerformanceLite repeats Performance without its notes,
 * hash, timestamp and user data fields.
 */
using Messaging;
using System.Collections.Generic;

namespace Eldelin.Msg.Metadata
{
	/// <summary>
	/// Holds one part record: PartId and SequenceNumber are required value fields tracked in
	/// _setFlag0, Title is required by being non-null, and the other five fields are optional and
	/// go through the Optional read and write helpers.
	/// </summary>
	public class Part : IBinaryMessage, Messaging.IMessage, System.ICloneable
	{
		public Part()
		{
		}
		// typeid = Part
		public virtual int TypeId { get { return 16; } }
		public virtual int SchemaId { get { return 2; } } // version = 2

		// Singleton property for client and server use
		public static Part Empty { get { return Singleton.Instance; } }

		// Nested class provides lazy allocation of Empty message
		internal class Singleton
		{
			/// <summary>
			/// The private constructor keeps the holder class from being instantiated; only its
			/// static Instance field is used.
			/// </summary>
			Singleton() { }
			/// <summary>
			/// Empty returns this one shared, mutable instance, so setting a field on Part.Empty
			/// changes what every other caller of Empty sees.
			/// </summary>
			public static Part Instance = new Part();
		}


		/// <summary>
		/// Uses the runtime type, so a subclass reports its own full name rather than
		/// Eldelin.Msg.Metadata.Part.
		/// </summary>
		public string MessageTypeName { get { return GetType().FullName; } }

		//////////////////////////////////////////
		// Part ID
		private Messaging.DynamicMessage _dynamicmessage;
		/// <summary>
		/// Bit 0x1 records that PartId was assigned and bit 0x2 that SequenceNumber was; only the
		/// two property setters set them and only Clear resets them, so this mask is what tells an
		/// unset field from one set to its default.
		/// </summary>
		uint _setFlag0 = 0;
		private System.Sooid _PartId;
		private int _SequenceNumber;
		private System.Nullable<bool> _IsAlternate;
		private string _Title;
		private System.Nullable<System.Sooid> _SectionId;
		private string _FirstLine;
		private string _Role;
		private System.Nullable<int> _PartImportance;
		/// <summary>
		/// Setting PartId, even to its default value, marks it present for Validate.
		/// </summary>
		public System.Sooid    PartId { get { return _PartId; } set { _PartId = value; _setFlag0 |= 0x1; } }
		public int    SequenceNumber { get { return _SequenceNumber; } set { _SequenceNumber = value; _setFlag0 |= 0x2; } }
		/// <summary>
		/// The optional properties set no flag; their presence is read from HasValue or from null
		/// instead.
		/// </summary>
		public System.Nullable<bool>    IsAlternate { get { return _IsAlternate; } set { _IsAlternate = value; } }
		public string    Title { get { return _Title; } set { _Title = value; } }
		public System.Nullable<System.Sooid>    SectionId { get { return _SectionId; } set { _SectionId = value; } }
		public string    FirstLine { get { return _FirstLine; } set { _FirstLine = value; } }
		public string    Role { get { return _Role; } set { _Role = value; } }
		public System.Nullable<int>    PartImportance { get { return _PartImportance; } set { _PartImportance = value; } }


		/// <summary>
		/// Writes every field in a fixed order with no names or tags, so the layout is purely
		/// positional; Deserialize must read the same fields in the same order, and adding,
		/// removing or reordering a field here without the same change there shifts every later
		/// read. Fields held in _dynamicmessage are not written on this route.
		/// </summary>
		public virtual void Serialize(System.IO.Stream s)
		{
			BinaryMessageUtils.WriteSooid(PartId, s);
			BinaryMessageUtils.WriteInteger(SequenceNumber, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsAlternate, s);
			BinaryMessageUtils.WriteString(Title, s);
			BinaryMessageUtils.WriteOptionalSooid(SectionId, s);
			BinaryMessageUtils.WriteOptionalString(FirstLine, s);
			BinaryMessageUtils.WriteOptionalString(Role, s);
			BinaryMessageUtils.WriteOptionalInteger(PartImportance, s);
		}

		/// <summary>
		/// Reads from r starting at pos and leaves pos just past the last field, so a caller can go
		/// on reading after it. Assignment goes through the property setters, which sets the PartId
		/// and SequenceNumber flags, so a decoded message passes those two checks in Validate.
		/// </summary>
		public virtual void Deserialize(byte[] r, ref int pos)
		{
				PartId = BinaryMessageUtils.ReadSooid(r, ref pos);
				SequenceNumber = BinaryMessageUtils.ReadInteger(r, ref pos);
				IsAlternate = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
				// Title uses the non-optional string reader, matching WriteString in Serialize;
				// each reader must stay paired with the writer used for the same field.
				Title = BinaryMessageUtils.ReadString(r, ref pos);
				SectionId = BinaryMessageUtils.ReadOptionalSooid(r, ref pos);
				FirstLine = BinaryMessageUtils.ReadOptionalString(r, ref pos);
				Role = BinaryMessageUtils.ReadOptionalString(r, ref pos);
				PartImportance = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
		}

		public override string ToString()
		{
			return Messaging.StringMessageWriter.MessageToStringForLog(this);
		}

		/// <summary>
		/// Sets a field by its wire name: the outer switch on the first character narrows the
		/// candidates and the inner switch matches the whole name exactly. Any unmatched name,
		/// including a wrong-case one such as "partId", is stored in the dynamic message rather
		/// than rejected. An empty name throws IndexOutOfRangeException at name[0]. The casts
		/// unbox, so value must be of the exact boxed type: a boxed long for PartImportance throws
		/// InvalidCastException, and null for a value field throws NullReferenceException.
		/// </summary>
		public void SetField(string name, object value)
		{
			switch (name[0])
			{
			case 'P':
			{
				switch (name)
				{
				case "PartId":
					{
						PartId = (System.Sooid)value;
						return;
					}
				case "PartImportance":
					{
						// The int is unboxed first and then lifted to the nullable property, so
						// this path cannot set PartImportance back to null.
						PartImportance = (int)value;
						return;
					}
				}
				break;
			}
			case 'S':
			{
				switch (name)
				{
				case "SequenceNumber":
					{
						SequenceNumber = (int)value;
						return;
					}
				case "SectionId":
					{
						SectionId = (System.Sooid)value;
						return;
					}
				}
				break;
			}
			case 'I':
			{
				switch (name)
				{
				case "IsAlternate":
					{
						IsAlternate = (bool)value;
						return;
					}
				}
				break;
			}
			case 'T':
			{
				switch (name)
				{
				case "Title":
					{
						Title = (string)value;
						return;
					}
				}
				break;
			}
			case 'F':
			{
				switch (name)
				{
				case "FirstLine":
					{
						FirstLine = (string)value;
						return;
					}
				}
				break;
			}
			case 'R':
			{
				switch (name)
				{
				case "Role":
					{
						Role = (string)value;
						return;
					}
				}
				break;
			}
			}
			// default
			if (_dynamicmessage == null) { _dynamicmessage = new DynamicMessage(); }
			// Reached when the first letter matched but no exact name did, or when the first
			// letter has no case; both leave the outer switch by break.
			_dynamicmessage.SetField(name, value);

		}

		/// <summary>
		/// Copies scalars and strings by assignment and deep-copies the dynamic fields. Because
		/// each copy goes through the public setters, the clone's PartId and SequenceNumber flags
		/// are set even when the source's were not.
		/// </summary>
		public object Clone()
		{
			var clone = new Part();
			clone.PartId = PartId;
			clone.SequenceNumber = SequenceNumber;
			clone.IsAlternate = IsAlternate;
			clone.Title = Title;
			clone.SectionId = SectionId;
			clone.FirstLine = FirstLine;
			clone.Role = Role;
			clone.PartImportance = PartImportance;
			if (_dynamicmessage != null) { clone._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone(); }
			return clone;
		}

		/// <summary>
		/// Writes fields by name: the two required value fields and Title are always written, even
		/// when unset or null, while each optional field is written only when it has a value, so an
		/// absent optional leaves no entry at all. Dynamic fields are written last, after every
		/// known field.
		/// </summary>
		public void Serialize(Messaging.IMessageWriter writer)
		{
			writer.WriteField("PartId", _PartId);
			writer.WriteField("SequenceNumber", _SequenceNumber);
			if (_IsAlternate.HasValue) { 
				writer.WriteField("IsAlternate", _IsAlternate.Value);
			}
			writer.WriteField("Title", _Title);
			if (_SectionId.HasValue) { 
				writer.WriteField("SectionId", _SectionId.Value);
			}
			if (_FirstLine != null) { 
				writer.WriteField("FirstLine", _FirstLine);
			}
			if (_Role != null) { 
				writer.WriteField("Role", _Role);
			}
			if (_PartImportance.HasValue) { 
				writer.WriteField("PartImportance", _PartImportance.Value);
			}
			if (_dynamicmessage != null) { _dynamicmessage.Serialize(writer); }
		}

		/// <summary>
		/// Part has no nested message fields of its own, so every name is passed to the dynamic
		/// message, created here on first use, and its result returned.
		/// </summary>
		public Messaging.IMessage MakeObjectField(string name)
		{
			if (_dynamicmessage == null) { _dynamicmessage = new DynamicMessage(); }
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// Throws FormatException for the first missing required field, checked in the order
		/// PartId, SequenceNumber, Title. prefix is the path of this message within its parent and
		/// goes before the field name, so prefix "root" gives "Non-nullable field root/Title is
		/// missing". Optional and dynamic fields are not checked.
		/// </summary>
		public void Validate(string prefix)
		{
				if ((_setFlag0 & 0x00000001) == 0) { throw new System.FormatException(string.Format("Non-nullable field {0}/PartId is missing", prefix)); }
				if ((_setFlag0 & 0x00000002) == 0) { throw new System.FormatException(string.Format("Non-nullable field {0}/SequenceNumber is missing", prefix)); }
				if (_Title == null) { throw new System.FormatException(string.Format("Non-nullable field {0}/Title is missing", prefix)); }
		}

		/// <summary>
		/// Returns every field to its default and clears the presence mask, so Validate fails again
		/// until PartId and SequenceNumber are set; the dynamic message is dropped rather than
		/// emptied.
		/// </summary>
		public void Clear() {
			_PartId = default(System.Sooid);
			_SequenceNumber = default(int);
			_IsAlternate = default(System.Nullable<bool>);
			_Title = default(string);
			_SectionId = default(System.Nullable<System.Sooid>);
			_FirstLine = default(string);
			_Role = default(string);
			_PartImportance = default(System.Nullable<int>);
			_setFlag0 = 0;
			_dynamicmessage = null;
		}
		//////////////////////////////////////////
		// Part ID

	}
	/// <summary>
	/// Holds a performance record with two required ids, two lists, a nested PerformanceDates, a
	/// list of Credit messages, an untyped UserData message and optional scalars; bit 0x1 of
	/// _setFlag0 tracks PerformanceId and bit 0x2 tracks WorkId.
	/// </summary>
	public class Performance : Messaging.IBinaryMessage, Messaging.IMessage, System.ICloneable
	{
		public Performance()
		{
		}
		// typeid = Performance
		public virtual int TypeId { get { return 17; } }
		public virtual int SchemaId { get { return 2; } } // version = 2

		// Singleton property for client and server use
		public static Performance Empty { get { return Singleton.Instance; } }

		// Nested class provides lazy allocation of Empty message
		internal class Singleton
		{
			Singleton() { }
			/// <summary>
			/// Shared mutable instance, with the same caution as Part.Empty.
			/// </summary>
			public static Performance Instance = new Performance();
		}


		public string MessageTypeName { get { return GetType().FullName; } }

		//////////////////////////////////////////
		// Performance ID
		private Messaging.DynamicMessage _dynamicmessage;
		uint _setFlag0 = 0;
		private System.Sooid _PerformanceId;
		private System.Sooid _WorkId;
		private string _Location;
		private Eldelin.Msg.Metadata.PerformanceDates _Dates;
		private System.Nullable<int> _LengthSeconds;
		private System.Nullable<bool> _IsPick;
		private string _Notes;
		private System.Nullable<int> _TrackCount;
		private System.Nullable<long> _ContentHash;
		private System.Nullable<long> _Timestamp;
		private Messaging.IMessage _UserData;

		/// <summary>
		/// Both lists start empty, and the setters below replace them only with a fresh copy, so a
		/// list obtained from a getter stays live until the next set or Deserialize.
		/// </summary>
		private System.Collections.Generic.List<System.Sooid> _SourcePerformanceIds = new System.Collections.Generic.List<System.Sooid>();
		private System.Collections.Generic.List<Eldelin.Msg.Metadata.Credit> _Credits = new System.Collections.Generic.List<Eldelin.Msg.Metadata.Credit>();
		public System.Sooid    PerformanceId { get { return _PerformanceId; } set { _PerformanceId = value; _setFlag0 |= 0x1; } }
		/// <summary>
		/// The getter returns the live list, so adding through it changes the message; the setter
		/// copies value into a new List, so later changes to the caller's collection do not reach
		/// the message, and a null value throws ArgumentNullException.
		/// </summary>
		public System.Collections.Generic.IList<System.Sooid>    SourcePerformanceIds { get { return _SourcePerformanceIds; } set { _SourcePerformanceIds = new System.Collections.Generic.List<System.Sooid>(value); } }
		public System.Sooid    WorkId { get { return _WorkId; } set { _WorkId = value; _setFlag0 |= 0x2; } }
		public string    Location { get { return _Location; } set { _Location = value; } }
		public Eldelin.Msg.Metadata.PerformanceDates    Dates { get { return _Dates; } set { _Dates = value; } }
		public System.Nullable<int>    LengthSeconds { get { return _LengthSeconds; } set { _LengthSeconds = value; } }
		public System.Nullable<bool>    IsPick { get { return _IsPick; } set { _IsPick = value; } }
		public string    Notes { get { return _Notes; } set { _Notes = value; } }
		public System.Collections.Generic.IList<Eldelin.Msg.Metadata.Credit>    Credits { get { return _Credits; } set { _Credits = new System.Collections.Generic.List<Eldelin.Msg.Metadata.Credit>(value); } }
		public System.Nullable<int>    TrackCount { get { return _TrackCount; } set { _TrackCount = value; } }
		public System.Nullable<long>    ContentHash { get { return _ContentHash; } set { _ContentHash = value; } }
		public System.Nullable<long>    Timestamp { get { return _Timestamp; } set { _Timestamp = value; } }
		public Messaging.IMessage    UserData { get { return _UserData; } set { _UserData = value; } }


		/// <summary>
		/// Same positional rule as Part.Serialize(Stream); list fields sit between the scalars, so
		/// their position matters as much as any scalar's.
		/// </summary>
		public virtual void Serialize(System.IO.Stream s)
		{
			BinaryMessageUtils.WriteSooid(PerformanceId, s);
			// The Sooid list is written between PerformanceId and WorkId, matching its place in
			// Deserialize.
			BinaryMessageUtils.WriteSooidArray(SourcePerformanceIds, s);
			BinaryMessageUtils.WriteSooid(WorkId, s);
			BinaryMessageUtils.WriteOptionalString(Location, s);
			BinaryMessageUtils.WriteOptionalObject(Dates, s);
			BinaryMessageUtils.WriteOptionalInteger(LengthSeconds, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsPick, s);
			BinaryMessageUtils.WriteOptionalString(Notes, s);
			BinaryMessageUtils.WriteObjectArray(Credits, s);
			BinaryMessageUtils.WriteOptionalInteger(TrackCount, s);
			BinaryMessageUtils.WriteOptionalLong(ContentHash, s);
			BinaryMessageUtils.WriteOptionalLong(Timestamp, s);
			BinaryMessageUtils.WriteOptionalMessage(UserData, s);
		}

		/// <summary>
		/// Reads fields back in the order Serialize wrote them, advancing pos past each. The two
		/// lists are replaced through their setters, which copy the decoded lists, so any earlier
		/// contents are discarded rather than appended to.
		/// </summary>
		public virtual void Deserialize(byte[] r, ref int pos)
		{
				PerformanceId = BinaryMessageUtils.ReadSooid(r, ref pos);
				SourcePerformanceIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
				WorkId = BinaryMessageUtils.ReadSooid(r, ref pos);
				Location = BinaryMessageUtils.ReadOptionalString(r, ref pos);
				Dates = (Eldelin.Msg.Metadata.PerformanceDates)BinaryMessageUtils.ReadOptionalObject(2, 19, "Eldelin.Msg.Metadata.PerformanceDates", r, ref pos);
				LengthSeconds = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
				IsPick = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
				Notes = BinaryMessageUtils.ReadOptionalString(r, ref pos);
				Credits = BinaryMessageUtils.ReadObjectArray<Eldelin.Msg.Metadata.Credit>(2, 4, "Eldelin.Msg.Metadata.Credit", r, ref pos);
				TrackCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
				ContentHash = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
				Timestamp = BinaryMessageUtils.ReadOptionalLong(r, ref pos);
				UserData = BinaryMessageUtils.ReadOptionalMessage(r, ref pos);
		}

		public override string ToString()
		{
			return Messaging.StringMessageWriter.MessageToStringForLog(this);
		}

		/// <summary>
		/// Works as Part.SetField, except that the two list names append one element per call
		/// instead of replacing: three calls with "Credits" add three Credit items in call order,
		/// on top of whatever the list already held.
		/// </summary>
		public void SetField(string name, object value)
		{
			switch (name[0])
			{
			case 'P':
			{
				switch (name)
				{
				case "PerformanceId":
					{
						PerformanceId = (System.Sooid)value;
						return;
					}
				}
				break;
			}
			case 'S':
			{
				switch (name)
				{
				case "SourcePerformanceIds":
					{
						// Appends; the list is not cleared first.
						_SourcePerformanceIds.Add((System.Sooid)value);
						return;
					}
				}
				break;
			}
			case 'W':
			{
				switch (name)
				{
				case "WorkId":
					{
						WorkId = (System.Sooid)value;
						return;
					}
				}
				break;
			}
			case 'L':
			{
				switch (name)
				{
				case "Location":
					{
						Location = (string)value;
						return;
					}
				case "LengthSeconds":
					{
						LengthSeconds = (int)value;
						return;
					}
				}
				break;
			}
			case 'D':
			{
				switch (name)
				{
				case "Dates":
					{
						Dates = (Eldelin.Msg.Metadata.PerformanceDates)value;
						return;
					}
				}
				break;
			}
			case 'I':
			{
				switch (name)
				{
				case "IsPick":
					{
						IsPick = (bool)value;
						return;
					}
				}
				break;
			}
			case 'N':
			{
				switch (name)
				{
				case "Notes":
					{
						Notes = (string)value;
						return;
					}
				}
				break;
			}
			case 'C':
			{
				switch (name)
				{
				case "Credits":
					{
						_Credits.Add((Eldelin.Msg.Metadata.Credit)value);
						return;
					}
				case "ContentHash":
					{
						ContentHash = (long)value;
						return;
					}
				}
				break;
			}
			case 'T':
			{
				switch (name)
				{
				case "TrackCount":
					{
						TrackCount = (int)value;
						return;
					}
				case "Timestamp":
					{
						Timestamp = (long)value;
						return;
					}
				}
				break;
			}
			case 'U':
			{
				switch (name)
				{
				case "UserData":
					{
						UserData = (Messaging.IMessage)value;
						return;
					}
				}
				break;
			}
			}
			// default
			if (_dynamicmessage == null) { _dynamicmessage = new DynamicMessage(); }
			_dynamicmessage.SetField(name, value);

		}

		/// <summary>
		/// Deep-copies the nested messages: Dates and each Credit are cloned, the Sooid list is
		/// copied element by element, and UserData is cast to ICloneable before cloning, so a
		/// UserData object that does not implement it throws InvalidCastException. As in Part, the
		/// setters mark both required ids present on the clone.
		/// </summary>
		public object Clone()
		{
			var clone = new Performance();
			clone.PerformanceId = PerformanceId;
			foreach (var v in _SourcePerformanceIds) { clone.SourcePerformanceIds.Add(v); }
			clone.WorkId = WorkId;
			clone.Location = Location;
			if (_Dates != null) { clone.Dates = (Eldelin.Msg.Metadata.PerformanceDates)Dates.Clone(); }
			clone.LengthSeconds = LengthSeconds;
			clone.IsPick = IsPick;
			clone.Notes = Notes;
			foreach (var v in _Credits) { clone.Credits.Add((Eldelin.Msg.Metadata.Credit)v.Clone()); }
			clone.TrackCount = TrackCount;
			clone.ContentHash = ContentHash;
			clone.Timestamp = Timestamp;
			if (_UserData != null) { clone.UserData = (Messaging.IMessage)((System.ICloneable)UserData).Clone(); }
			if (_dynamicmessage != null) { clone._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone(); }
			return clone;
		}

		/// <summary>
		/// Named-field form: each list is framed by BeginArray and EndArray under its field name
		/// and written even when empty, so a reader sees an empty array rather than no field, and
		/// each element repeats the field name. Dates and each Credit go through WriteObject, while
		/// UserData, typed only as IMessage, goes through WriteMessage.
		/// </summary>
		public void Serialize(Messaging.IMessageWriter writer)
		{
			writer.WriteField("PerformanceId", _PerformanceId);
			writer.BeginArray("SourcePerformanceIds");
			foreach (var v in _SourcePerformanceIds) { 
				writer.WriteField("SourcePerformanceIds", v);
			}
			writer.EndArray("SourcePerformanceIds");
			writer.WriteField("WorkId", _WorkId);
			if (_Location != null) { 
				writer.WriteField("Location", _Location);
			}
			if (_Dates != null) { 
				writer.WriteObject("Dates", _Dates);
			}
			if (_LengthSeconds.HasValue) { 
				writer.WriteField("LengthSeconds", _LengthSeconds.Value);
			}
			if (_IsPick.HasValue) { 
				writer.WriteField("IsPick", _IsPick.Value);
			}
			if (_Notes != null) { 
				writer.WriteField("Notes", _Notes);
			}
			writer.BeginArray("Credits");
			foreach (var v in _Credits) { 
				writer.WriteObject("Credits", v);
			}
			writer.EndArray("Credits");
			if (_TrackCount.HasValue) { 
				writer.WriteField("TrackCount", _TrackCount.Value);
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
			if (_dynamicmessage != null) { _dynamicmessage.Serialize(writer); }
		}

		/// <summary>
		/// Creates the nested message for a named object field and returns it for the caller to
		/// fill: "Dates" replaces any existing Dates with a new empty one, and "Credits" appends a
		/// new Credit, so each call adds one list item. "UserData" returns null and creates
		/// nothing, leaving UserData unchanged; other names go to the dynamic message.
		/// </summary>
		public Messaging.IMessage MakeObjectField(string name)
		{
			switch (name)
			{
			case "Dates": { _Dates = new PerformanceDates(); return _Dates; }
			case "Credits": { var item = new Credit(); _Credits.Add(item); return item;}
			case "UserData": { return null; }
			}
			if (_dynamicmessage == null) { _dynamicmessage = new DynamicMessage(); }
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// Checks the two required ids, then validates Dates when present and each Credit in list
		/// order, passing each a longer path. The index goes before the field name: with prefix "p"
		/// the second credit gets "p[1]/Credits". SourcePerformanceIds and UserData are not
		/// validated.
		/// </summary>
		public void Validate(string prefix)
		{
				if ((_setFlag0 & 0x00000001) == 0) { throw new System.FormatException(string.Format("Non-nullable field {0}/PerformanceId is missing", prefix)); }
				if ((_setFlag0 & 0x00000002) == 0) { throw new System.FormatException(string.Format("Non-nullable field {0}/WorkId is missing", prefix)); }
			if (_Dates != null) { _Dates.Validate(prefix + "/Dates"); }
			{ 
				int i = 0; 
				foreach(var item in _Credits) 
				{
					item.Validate(prefix + "[" + i + "]" + "/Credits");
					i++;
				}
			}
		}

		/// <summary>
		/// Lists are emptied in place, so a reference obtained earlier from SourcePerformanceIds or
		/// Credits now sees an empty list.
		/// </summary>
		public void Clear() {
			_PerformanceId = default(System.Sooid);
			_SourcePerformanceIds.Clear();
			_WorkId = default(System.Sooid);
			_Location = default(string);
			_Dates = default(Eldelin.Msg.Metadata.PerformanceDates);
			_LengthSeconds = default(System.Nullable<int>);
			_IsPick = default(System.Nullable<bool>);
			_Notes = default(string);
			_Credits.Clear();
			_TrackCount = default(System.Nullable<int>);
			_ContentHash = default(System.Nullable<long>);
			_Timestamp = default(System.Nullable<long>);
			_UserData = default(Messaging.IMessage);
			_setFlag0 = 0;
			_dynamicmessage = null;
		}
		//////////////////////////////////////////
		// Performance ID

	}
	/// <summary>
	/// Carries the Performance fields except Notes, ContentHash, Timestamp and UserData. Its binary
	/// layout matches Performance only up to IsPick; after that Performance writes Notes where this
	/// type writes Credits, so bytes from one type cannot be read as the other.
	/// </summary>
	public class PerformanceLite : Messaging.IBinaryMessage, Messaging.IMessage, System.ICloneable
	{
		public PerformanceLite()
		{
		}
		// typeid = PerformanceLite
		public virtual int TypeId { get { return 18; } }
		public virtual int SchemaId { get { return 2; } } // version = 2

		// Singleton property for client and server use
		public static PerformanceLite Empty { get { return Singleton.Instance; } }

		// Nested class provides lazy allocation of Empty message
		internal class Singleton
		{
			Singleton() { }
			public static PerformanceLite Instance = new PerformanceLite();
		}


		public string MessageTypeName { get { return GetType().FullName; } }

		//////////////////////////////////////////
		// PerformanceLite ID
		private Messaging.DynamicMessage _dynamicmessage;
		uint _setFlag0 = 0;
		private System.Sooid _PerformanceId;
		private System.Sooid _WorkId;
		private string _Location;
		private Eldelin.Msg.Metadata.PerformanceDates _Dates;
		private System.Nullable<int> _LengthSeconds;
		private System.Nullable<bool> _IsPick;
		private System.Nullable<int> _TrackCount;

		private System.Collections.Generic.List<System.Sooid> _SourcePerformanceIds = new System.Collections.Generic.List<System.Sooid>();
		private System.Collections.Generic.List<Eldelin.Msg.Metadata.Credit> _Credits = new System.Collections.Generic.List<Eldelin.Msg.Metadata.Credit>();
		public System.Sooid    PerformanceId { get { return _PerformanceId; } set { _PerformanceId = value; _setFlag0 |= 0x1; } }
		public System.Collections.Generic.IList<System.Sooid>    SourcePerformanceIds { get { return _SourcePerformanceIds; } set { _SourcePerformanceIds = new System.Collections.Generic.List<System.Sooid>(value); } }
		public System.Sooid    WorkId { get { return _WorkId; } set { _WorkId = value; _setFlag0 |= 0x2; } }
		public string    Location { get { return _Location; } set { _Location = value; } }
		public Eldelin.Msg.Metadata.PerformanceDates    Dates { get { return _Dates; } set { _Dates = value; } }
		public System.Nullable<int>    LengthSeconds { get { return _LengthSeconds; } set { _LengthSeconds = value; } }
		public System.Nullable<bool>    IsPick { get { return _IsPick; } set { _IsPick = value; } }
		public System.Collections.Generic.IList<Eldelin.Msg.Metadata.Credit>    Credits { get { return _Credits; } set { _Credits = new System.Collections.Generic.List<Eldelin.Msg.Metadata.Credit>(value); } }
		public System.Nullable<int>    TrackCount { get { return _TrackCount; } set { _TrackCount = value; } }


		/// <summary>
		/// Keeps the same relative order as Performance.Serialize(Stream) for the fields the two
		/// share.
		/// </summary>
		public virtual void Serialize(System.IO.Stream s)
		{
			BinaryMessageUtils.WriteSooid(PerformanceId, s);
			BinaryMessageUtils.WriteSooidArray(SourcePerformanceIds, s);
			BinaryMessageUtils.WriteSooid(WorkId, s);
			BinaryMessageUtils.WriteOptionalString(Location, s);
			BinaryMessageUtils.WriteOptionalObject(Dates, s);
			BinaryMessageUtils.WriteOptionalInteger(LengthSeconds, s);
			BinaryMessageUtils.WriteOptionalBoolean(IsPick, s);
			BinaryMessageUtils.WriteObjectArray(Credits, s);
			BinaryMessageUtils.WriteOptionalInteger(TrackCount, s);
		}

		/// <summary>
		/// Reads the nine fields in the order Serialize wrote them; the list setters copy the
		/// decoded lists, replacing earlier contents.
		/// </summary>
		public virtual void Deserialize(byte[] r, ref int pos)
		{
				PerformanceId = BinaryMessageUtils.ReadSooid(r, ref pos);
				SourcePerformanceIds = BinaryMessageUtils.ReadSooidArray(r, ref pos);
				WorkId = BinaryMessageUtils.ReadSooid(r, ref pos);
				Location = BinaryMessageUtils.ReadOptionalString(r, ref pos);
				Dates = (Eldelin.Msg.Metadata.PerformanceDates)BinaryMessageUtils.ReadOptionalObject(2, 19, "Eldelin.Msg.Metadata.PerformanceDates", r, ref pos);
				LengthSeconds = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
				IsPick = BinaryMessageUtils.ReadOptionalBoolean(r, ref pos);
				Credits = BinaryMessageUtils.ReadObjectArray<Eldelin.Msg.Metadata.Credit>(2, 4, "Eldelin.Msg.Metadata.Credit", r, ref pos);
				TrackCount = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
		}

		public override string ToString()
		{
			return Messaging.StringMessageWriter.MessageToStringForLog(this);
		}

		/// <summary>
		/// Same dispatch as Performance.SetField minus the four dropped fields, so a name such as
		/// "Notes" falls through to the dynamic message instead of being rejected.
		/// </summary>
		public void SetField(string name, object value)
		{
			switch (name[0])
			{
			case 'P':
			{
				switch (name)
				{
				case "PerformanceId":
					{
						PerformanceId = (System.Sooid)value;
						return;
					}
				}
				break;
			}
			case 'S':
			{
				switch (name)
				{
				case "SourcePerformanceIds":
					{
						_SourcePerformanceIds.Add((System.Sooid)value);
						return;
					}
				}
				break;
			}
			case 'W':
			{
				switch (name)
				{
				case "WorkId":
					{
						WorkId = (System.Sooid)value;
						return;
					}
				}
				break;
			}
			case 'L':
			{
				switch (name)
				{
				case "Location":
					{
						Location = (string)value;
						return;
					}
				case "LengthSeconds":
					{
						LengthSeconds = (int)value;
						return;
					}
				}
				break;
			}
			case 'D':
			{
				switch (name)
				{
				case "Dates":
					{
						Dates = (Eldelin.Msg.Metadata.PerformanceDates)value;
						return;
					}
				}
				break;
			}
			case 'I':
			{
				switch (name)
				{
				case "IsPick":
					{
						IsPick = (bool)value;
						return;
					}
				}
				break;
			}
			case 'C':
			{
				switch (name)
				{
				case "Credits":
					{
						_Credits.Add((Eldelin.Msg.Metadata.Credit)value);
						return;
					}
				}
				break;
			}
			case 'T':
			{
				switch (name)
				{
				case "TrackCount":
					{
						TrackCount = (int)value;
						return;
					}
				}
				break;
			}
			}
			// default
			if (_dynamicmessage == null) { _dynamicmessage = new DynamicMessage(); }
			_dynamicmessage.SetField(name, value);

		}

		/// <summary>
		/// Same copy rules as Performance.Clone, with no UserData to clone.
		/// </summary>
		public object Clone()
		{
			var clone = new PerformanceLite();
			clone.PerformanceId = PerformanceId;
			foreach (var v in _SourcePerformanceIds) { clone.SourcePerformanceIds.Add(v); }
			clone.WorkId = WorkId;
			clone.Location = Location;
			if (_Dates != null) { clone.Dates = (Eldelin.Msg.Metadata.PerformanceDates)Dates.Clone(); }
			clone.LengthSeconds = LengthSeconds;
			clone.IsPick = IsPick;
			foreach (var v in _Credits) { clone.Credits.Add((Eldelin.Msg.Metadata.Credit)v.Clone()); }
			clone.TrackCount = TrackCount;
			if (_dynamicmessage != null) { clone._dynamicmessage = (Messaging.DynamicMessage)_dynamicmessage.Clone(); }
			return clone;
		}

		/// <summary>
		/// Writes the same named fields as Performance's writer route, in the same order, without
		/// the four dropped fields.
		/// </summary>
		public void Serialize(Messaging.IMessageWriter writer)
		{
			writer.WriteField("PerformanceId", _PerformanceId);
			writer.BeginArray("SourcePerformanceIds");
			foreach (var v in _SourcePerformanceIds) { 
				writer.WriteField("SourcePerformanceIds", v);
			}
			writer.EndArray("SourcePerformanceIds");
			writer.WriteField("WorkId", _WorkId);
			if (_Location != null) { 
				writer.WriteField("Location", _Location);
			}
			if (_Dates != null) { 
				writer.WriteObject("Dates", _Dates);
			}
			if (_LengthSeconds.HasValue) { 
				writer.WriteField("LengthSeconds", _LengthSeconds.Value);
			}
			if (_IsPick.HasValue) { 
				writer.WriteField("IsPick", _IsPick.Value);
			}
			writer.BeginArray("Credits");
			foreach (var v in _Credits) { 
				writer.WriteObject("Credits", v);
			}
			writer.EndArray("Credits");
			if (_TrackCount.HasValue) { 
				writer.WriteField("TrackCount", _TrackCount.Value);
			}
			if (_dynamicmessage != null) { _dynamicmessage.Serialize(writer); }
		}

		/// <summary>
		/// Unlike Performance, there is no "UserData" case, so that name goes to the dynamic
		/// message like any unrecognised name.
		/// </summary>
		public Messaging.IMessage MakeObjectField(string name)
		{
			switch (name)
			{
			case "Dates": { _Dates = new PerformanceDates(); return _Dates; }
			case "Credits": { var item = new Credit(); _Credits.Add(item); return item;}
			}
			if (_dynamicmessage == null) { _dynamicmessage = new DynamicMessage(); }
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// Same checks and path format as Performance.Validate.
		/// </summary>
		public void Validate(string prefix)
		{
				if ((_setFlag0 & 0x00000001) == 0) { throw new System.FormatException(string.Format("Non-nullable field {0}/PerformanceId is missing", prefix)); }
				if ((_setFlag0 & 0x00000002) == 0) { throw new System.FormatException(string.Format("Non-nullable field {0}/WorkId is missing", prefix)); }
			if (_Dates != null) { _Dates.Validate(prefix + "/Dates"); }
			{ 
				int i = 0; 
				foreach(var item in _Credits) 
				{
					item.Validate(prefix + "[" + i + "]" + "/Credits");
					i++;
				}
			}
		}

		/// <summary>
		/// Same reset rules as Performance.Clear, for this type's nine fields.
		/// </summary>
		public void Clear() {
			_PerformanceId = default(System.Sooid);
			_SourcePerformanceIds.Clear();
			_WorkId = default(System.Sooid);
			_Location = default(string);
			_Dates = default(Eldelin.Msg.Metadata.PerformanceDates);
			_LengthSeconds = default(System.Nullable<int>);
			_IsPick = default(System.Nullable<bool>);
			_Credits.Clear();
			_TrackCount = default(System.Nullable<int>);
			_setFlag0 = 0;
			_dynamicmessage = null;
		}
		//////////////////////////////////////////
		// PerformanceLite ID

	}
}
