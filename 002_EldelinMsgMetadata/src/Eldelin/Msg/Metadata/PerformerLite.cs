/*
 * Defines two performer metadata messages. Each can be written to and read from a positional
 * binary form, sent through a named-field writer, filled field by field by name, deep-cloned and
 * validated. PerformerLite holds an id, a name, optional counts and lists of source ids and
 * images. BioedPerformerLite wraps one PerformerLite with an optional Biography and passes
 * Serialize, Clone and Validate down to them. Field names that neither class knows go into a
 * DynamicMessage that is created on first use, so they survive Clone and the writer-based
 * Serialize.
 */
using System;
using Messaging;
using System.Collections.Generic;
using System.IO;

namespace Eldelin.Msg.Metadata
{
	public class PerformerLite : IBinaryMessage , Messaging.IMessage, ICloneable
	{
		private Messaging.DynamicMessage _dynamicmessage;
		/// <summary>
		/// Bit 0x1 records that PerformerId was assigned through its setter. Validate checks this
		/// bit rather than the id's value, so an id assigned its default value still counts as
		/// present.
		/// </summary>
		private uint _setFlag0;
		private Sooid _PerformerId; // required
		private List<Sooid> _SourcePerformerIds = new List<Sooid>(); // repeatable
		private string _Name; // required
		private string _LastFirstName; // optional
		private List<Image> _Images = new List<Image>(); // repeatable
		private Nullable<int> _MainPerformerAlbumCount; // optional
		private Nullable<int> _WorkCount; // optional
		private Nullable<int> _GloballyInterestingWorkCount; // optional
		private Nullable<bool> _IsClassicalComposer; // optional

		public PerformerLite() {}
		public virtual int TypeId { get{ return 10; } }
		public virtual int SchemaId { get{ return 2; } }

		/// <summary>
		/// Empty returns one shared instance, created once through the nested Singleton's static
		/// field. It is mutable, so changing it changes what every caller of Empty sees.
		/// </summary>
		static public PerformerLite Empty{ get { return Singleton.Instance; } }

		internal class Singleton {
            private Singleton() { }

		    public static PerformerLite Instance = new PerformerLite();
		}

		public string MessageTypeName { get{ return GetType ().FullName; } }

		public Sooid PerformerId {
		    get { return _PerformerId; }
		    set { _PerformerId = value; _setFlag0 |= 0x1;}
		}

		/// <summary>
		/// The setter copies the given sequence into a new list, so later changes to the caller's
		/// collection do not reach this message. The getter returns the live list, so Add on it
		/// changes this message directly.
		/// </summary>
		public IList<Sooid> SourcePerformerIds {
		    get { return _SourcePerformerIds; }
		    set { _SourcePerformerIds = new List<Sooid>(value); }
		}

		public string Name {
		    get { return _Name; }
		    set { _Name = value; }
		}

		public string LastFirstName {
		    get { return _LastFirstName; }
		    set { _LastFirstName = value; }
		}

		public IList<Image> Images {
		    get { return _Images; }
		    set { _Images = new List<Image>(value); }
		}

		public Nullable<int> MainPerformerAlbumCount {
		    get { return _MainPerformerAlbumCount; }
		    set { _MainPerformerAlbumCount = value; }
		}

		public Nullable<int> WorkCount {
		    get { return _WorkCount; }
		    set { _WorkCount = value; }
		}

		public Nullable<int> GloballyInterestingWorkCount {
		    get { return _GloballyInterestingWorkCount; }
		    set { _GloballyInterestingWorkCount = value; }
		}

		public Nullable<bool> IsClassicalComposer {
		    get { return _IsClassicalComposer; }
		    set { _IsClassicalComposer = value; }
		}

		public virtual void Serialize (Stream s)
		{
			// Fields are written in a fixed order with no names, and Deserialize reads them back
			// in exactly this order. Reordering or adding a field here must be matched there, or
			// every later field is misread.
			BinaryMessageUtils.WriteSooid (PerformerId, s);
			BinaryMessageUtils.WriteSooidArray (SourcePerformerIds, s);
			BinaryMessageUtils.WriteString (Name, s);
			BinaryMessageUtils.WriteOptionalString (LastFirstName, s);
			BinaryMessageUtils.WriteObjectArray<Image>(Images, s);
			BinaryMessageUtils.WriteOptionalInteger (MainPerformerAlbumCount, s);
			BinaryMessageUtils.WriteOptionalInteger (WorkCount, s);
			BinaryMessageUtils.WriteOptionalInteger (GloballyInterestingWorkCount, s);
			BinaryMessageUtils.WriteOptionalBoolean (IsClassicalComposer, s);
		}

		/// <summary>
		/// Reads from r starting at pos and moves pos past each field, so the caller can keep
		/// reading the next object from the same buffer. Assigning PerformerId through its property
		/// sets flag 0x1, so a deserialized message passes that required check in Validate.
		/// </summary>
		public virtual void Deserialize (byte [] r, ref int pos)
		{
			PerformerId = BinaryMessageUtils.ReadSooid (r, ref pos);
			SourcePerformerIds = BinaryMessageUtils.ReadSooidArray (r, ref pos);
			Name = BinaryMessageUtils.ReadString (r, ref pos);
			LastFirstName = BinaryMessageUtils.ReadOptionalString (r, ref pos);
			// The two numbers and the type name tell the reader which element type to build for
			// each array entry.
			Images = BinaryMessageUtils.ReadObjectArray<Image>(2, 26, "Eldelin.Msg.Metadata.Image", r, ref pos);
			MainPerformerAlbumCount = BinaryMessageUtils.ReadOptionalInteger (r, ref pos);
			WorkCount = BinaryMessageUtils.ReadOptionalInteger (r, ref pos);
			GloballyInterestingWorkCount = BinaryMessageUtils.ReadOptionalInteger (r, ref pos);
			IsClassicalComposer = BinaryMessageUtils.ReadOptionalBoolean (r, ref pos);
		}
		public override string ToString ()
		{
			return Messaging.StringMessageWriter.MessageToStringForLog (this);
		}

		public void SetField(string name, object value)
		{
			// Switching on the first character leaves at most two string comparisons per name. 'I'
			// is shared, so both Images and IsClassicalComposer are tested. Repeatable fields
			// append one element per call: two calls with "Images" give two images. Each cast
			// throws InvalidCastException if value has another type; a boxed long passed for
			// WorkCount fails the (int) cast.
			switch (name[0]) {
                case 'P':
					if (name == "PerformerId") {
                        var xvalue = (Sooid)value;
						PerformerId = xvalue;
					    return;
					}
					break;
                case 'S':
					if (name == "SourcePerformerIds") {
                        var xvalue = (Sooid)value;
						_SourcePerformerIds.Add(xvalue);
					    return;
					}
					break;
                case 'N':
					if (name == "Name") {
                        var xvalue = (string)value;
						Name = xvalue;
					    return;
					}
					break;
                case 'L':
					if (name == "LastFirstName") {
                        var xvalue = (string)value;
						LastFirstName = xvalue;
					    return;
					}
					break;
                case 'I':
					if (name == "Images") {
                        var xvalue = ((Image)value);
						_Images.Add(xvalue);
					    return;
					}
					if (name == "IsClassicalComposer") {
                        var xvalue = (bool)value;
						IsClassicalComposer = xvalue;
					    return;
					}
					break;
                case 'M':
					if (name == "MainPerformerAlbumCount") {
                        var xvalue = (int)value;
						MainPerformerAlbumCount = xvalue;
					    return;
					}
					break;
                case 'W':
					if (name == "WorkCount") {
                        var xvalue = (int)value;
						WorkCount = xvalue;
					    return;
					}
					break;
                case 'G':
					if (name == "GloballyInterestingWorkCount") {
                        var xvalue = (int)value;
						GloballyInterestingWorkCount = xvalue;
					    return;
					}
					break;
			}
			// We didn't recognize this, so treat it as a dynamic field
			if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		}

		/// <summary>
		/// The copy gets new lists. Every Image and the dynamic fields are cloned, so the copy and
		/// the source share none of those objects. Scalars and nullable values are copied as they
		/// are.
		/// </summary>
		public object Clone()
		{
			var tmp = new PerformerLite();
			tmp.PerformerId = PerformerId;
			{
				var __i = _SourcePerformerIds.GetEnumerator();
				while (__i.MoveNext ()) {
					tmp.SourcePerformerIds.Add (__i.Current);
				}
			}
			tmp.Name = Name;
			if (LastFirstName != null) tmp.LastFirstName = LastFirstName;
			{
				var __i = _Images.GetEnumerator();
				while (__i.MoveNext ()) {
					tmp.Images.Add((Image)(__i.Current).Clone());
				}
			}
			tmp.MainPerformerAlbumCount = MainPerformerAlbumCount;
			tmp.WorkCount = WorkCount;
			tmp.GloballyInterestingWorkCount = GloballyInterestingWorkCount;
			tmp.IsClassicalComposer = IsClassicalComposer;
			if (_dynamicmessage != null) tmp._dynamicmessage = (Messaging.DynamicMessage) _dynamicmessage.Clone();
			return tmp;
		}

		/// <summary>
		/// Writes fields by name in declaration order. Required fields are written even when unset.
		/// Optional fields are skipped when null or without a value. Each array is always opened
		/// and closed, even when empty, and each element is written under the array's own name.
		/// </summary>
		public void Serialize(Messaging.IMessageWriter writer)
		{
			writer.WriteField("PerformerId", _PerformerId);
			writer.BeginArray("SourcePerformerIds");
			foreach (var __i in _SourcePerformerIds) {
				writer.WriteField("SourcePerformerIds",__i);
			}
			writer.EndArray("SourcePerformerIds");
			writer.WriteField("Name", _Name);
			if (_LastFirstName != null)
				writer.WriteField("LastFirstName", _LastFirstName);
			writer.BeginArray("Images");
			foreach (var __i in _Images) {
				writer.WriteObject("Images", __i);
			}
			writer.EndArray("Images");
			if (_MainPerformerAlbumCount.HasValue)
				writer.WriteField("MainPerformerAlbumCount", _MainPerformerAlbumCount.Value);
			if (_WorkCount.HasValue)
				writer.WriteField("WorkCount", _WorkCount.Value);
			if (_GloballyInterestingWorkCount.HasValue)
				writer.WriteField("GloballyInterestingWorkCount", _GloballyInterestingWorkCount.Value);
			if (_IsClassicalComposer.HasValue)
				writer.WriteField("IsClassicalComposer", _IsClassicalComposer.Value);
			if (_dynamicmessage != null) _dynamicmessage.Serialize(writer);
		}

		/// <summary>
		/// For "Images" a new Image is added to the list before it is returned, so the caller fills
		/// it in place. Every call appends one more element. Any other name creates its object
		/// inside the dynamic message.
		/// </summary>
		public Messaging.IMessage MakeObjectField(string name)
		{
			if (name == "Images") {
				var _field = new Image();
				_Images.Add(_field);
				return _field;
			}
			if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// Throws FormatException at the first missing required field, with the path prefix in the
		/// message. Each image is then checked with its index placed before "/Images": with prefix
		/// "/p", the second image is validated as "/p[1]/Images".
		/// </summary>
		public void Validate (string prefix)
		{
			if ((_setFlag0 & 0x1) == 0) { // required field PerformerId
				throw new System.FormatException(string.Format("Non-nullable field {0}/PerformerId is missing", prefix));
			}
			if (_Name == null) { // required field Name
				throw new System.FormatException(string.Format("Non-nullable field {0}/Name is missing", prefix));
			}
			{
				int i=0;
				var __i = _Images.GetEnumerator ();
				while (__i.MoveNext ()) {
					(__i.Current).Validate (prefix + "[" + i + "]/Images");
					++i;
				}
			}
		}

		/// <summary>
		/// Resets the stored values to their defaults. The two lists are emptied in place, so list
		/// references taken earlier from the getters also become empty.
		/// </summary>
		public void Clear ()
		{
			_PerformerId = new Sooid();
			_SourcePerformerIds.Clear ();
			_Name = null;
			_LastFirstName = null;
			_Images.Clear ();
			_MainPerformerAlbumCount = null;
			_WorkCount = null;
			_GloballyInterestingWorkCount = null;
			_IsClassicalComposer = null;
		}
	}

	/// <summary>
	/// A performer paired with an optional biography. The nested messages are serialized, cloned
	/// and validated through their own methods.
	/// </summary>
	public class BioedPerformerLite : IBinaryMessage , Messaging.IMessage, ICloneable
	{
		private Messaging.DynamicMessage _dynamicmessage;
		private PerformerLite _Performer; // required
		private Biography _Biography; // optional

		public BioedPerformerLite() {}
		public virtual int TypeId { get{ return 11; } }
		public virtual int SchemaId { get{ return 2; } }

		static public BioedPerformerLite Empty{ get { return Singleton.Instance; } }

		internal class Singleton {
            private Singleton() { }

		    public static BioedPerformerLite Instance = new BioedPerformerLite();
		}

		public string MessageTypeName { get{ return GetType().FullName; } }

		public PerformerLite Performer {
		    get { return _Performer; }
		    set { _Performer = value; }
		}

		public Biography Biography {
		    get { return _Biography; }
		    set { _Biography = value; }
		}

		public virtual void Serialize (Stream s)
		{
			// Performer is written unconditionally and Biography as an optional object.
			// Deserialize reads them back in the same order.
			BinaryMessageUtils.WriteObject(this.Performer, s);
			BinaryMessageUtils.WriteOptionalObject (this.Biography, s);
		}

		public virtual void Deserialize (byte [] r, ref int pos)
		{
			// The numbers 2 and 10 match PerformerLite's SchemaId and TypeId shown above,
			// identifying the type to construct.
			this.Performer = (PerformerLite)BinaryMessageUtils.ReadObject(2, 10, "Eldelin.Msg.Metadata.PerformerLite", r, ref pos);
			this.Biography = (Biography)BinaryMessageUtils.ReadOptionalObject(2, 22, "Eldelin.Msg.Metadata.Biography", r, ref pos);
		}
		public override string ToString ()
		{
			return Messaging.StringMessageWriter.MessageToStringForLog (this);
		}

		public void SetField(string name, object value)
		{
			switch (name[0]) {
                case 'P':
					if (name == "Performer") {
                        var xvalue = ((PerformerLite)value);
						this.Performer = xvalue;
					    return;
					}
					break;
                case 'B':
					if (name == "Biography") {
                        var xvalue = ((Biography)value);
						this.Biography = xvalue;
					    return;
					}
					break;
			}
			// We didn't recognize this, so treat it as a dynamic field
			if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
			_dynamicmessage.SetField(name, value);
		}

		public object Clone()
		{
			var tmp = new BioedPerformerLite();
			// Performer is deep-cloned through its own Clone. Biography is cloned only when
			// present; otherwise the copy keeps null.
			tmp.Performer = (PerformerLite)this.Performer.Clone();
			if (_Biography != null) tmp.Biography = (Biography)this.Biography.Clone();
			if (_dynamicmessage != null) tmp._dynamicmessage = (Messaging.DynamicMessage) _dynamicmessage.Clone();
			return tmp;
		}

		public void Serialize(Messaging.IMessageWriter writer)
		{
			writer.WriteObject("Performer", _Performer);
			if (_Biography != null)
				writer.WriteObject("Biography", _Biography);
			if (_dynamicmessage != null) _dynamicmessage.Serialize(writer);
		}

		/// <summary>
		/// Unlike the Images list in PerformerLite, each call replaces the single field with a
		/// fresh object, so a second "Performer" call drops the first one.
		/// </summary>
		public Messaging.IMessage MakeObjectField(string name)
		{
			if (name == "Performer") {
				_Performer = new PerformerLite();
				return _Performer;
			}
			if (name == "Biography") {
				_Biography = new Biography();
				return _Biography;
			}
			if (_dynamicmessage == null) _dynamicmessage = new Messaging.DynamicMessage();
			return _dynamicmessage.MakeObjectField(name);
		}

		/// <summary>
		/// Prefixes nest as validation goes down: with prefix "x", a PerformerLite missing its Name
		/// reports "x/Performer/Name is missing".
		/// </summary>
		public void Validate (string prefix)
		{
			if (_Performer == null) { // required field Performer
				throw new System.FormatException(string.Format("Non-nullable field {0}/Performer is missing", prefix));
			}
			_Performer.Validate(prefix + "/Performer");
			if (_Biography != null)
				_Biography.Validate(prefix + "/Biography");
		}

		/// <summary>
		/// After Clear, Performer is null, so Validate throws until a Performer is set again.
		/// </summary>
		public void Clear ()
		{
			_Performer = null;
			_Biography = null;
		}
	}
}
