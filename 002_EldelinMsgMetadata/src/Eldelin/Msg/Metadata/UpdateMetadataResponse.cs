using System;
using System.Collections.Generic;
using Messaging;

namespace Eldelin.Msg.Metadata {
    /// <summary>
    /// Message holding a repeated MetadataContentHash field. Field names it does not recognise are
    /// kept in _dynamicmessage, and Serialize writes them after the known field.
    /// </summary>
    public class UpdateMetadataResponse : IMessage, ICloneable {
        private DynamicMessage _dynamicmessage;
        // <summary>
        // Constructor.
        // </summary>
        private List<Eldelin.Msg.Metadata.MetadataContentHash> _MetadataContentHash = new List<Eldelin.Msg.Metadata.MetadataContentHash>();
        public UpdateMetadataResponse() {
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        public static UpdateMetadataResponse Empty {
            get {
                // Every call returns the same instance. Elements added to its list through the
                // getter are seen by every later caller of Empty.
                return Singleton.Instance;
            }
        }

        // <summary>
        // The fully qualified type name of this message class.
        // </summary>
        public String MessageTypeName {
            get {
                return GetType().FullName;
            }
        }

        // <summary>
        // A getter for the field MetadataContentHash.
        // </summary>
        public IList<Eldelin.Msg.Metadata.MetadataContentHash> MetadataContentHash {
          get {
            // This returns the live list, so adding to it or clearing it changes this message.
            return _MetadataContentHash;
          }
          set {
            // The incoming sequence is copied into a new list, so later changes to the caller's
            // collection do not show here. A null value throws ArgumentNullException from the List
            // constructor.
            _MetadataContentHash = new List<Eldelin.Msg.Metadata.MetadataContentHash>(value);
          }
        }


        // <summary>
        // Returns a compact human-readable representation of the message
        // useful for logging or debugging
        // </summary>
        public override String ToString() {
            return StringMessageWriter.MessageToStringForLog(this);
        }


        // <summary>
        // Set the value of the specified field.  Used by the parser.
        // </summary>
        public void SetField(string name, object value) {
          // Only the first character is switched on, to narrow the string comparisons. An empty
          // name throws IndexOutOfRangeException.
          switch(name[0]) {
          case 'M':
            if (name == "MetadataContentHash") {
                var tyvalue = (Eldelin.Msg.Metadata.MetadataContentHash)value;
                // The repeated field arrives one element per call, so each call appends rather
                // than replaces. A value of another type throws InvalidCastException at the cast
                // above.
                _MetadataContentHash.Add(tyvalue);
                return;
            }
            break;
          }
          // This is created only when an unknown field arrives. Messages with only known fields
          // carry none, which is why Clone and Serialize test for null.
          if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
          }
          _dynamicmessage.SetField(name, value);
        }


        // <summary>
        // Makes an exact copy of the message.  Note that there are
        // forms of mutation available on the returned type that aren't
        // exposed as part of the interface, so this isn't suitable for
        // use as a sequence point.
        // </summary>
        public object Clone() {
            var res = new UpdateMetadataResponse();
            // Each element is cloned, so the copy shares no element objects with this message.
            foreach (var r in _MetadataContentHash)
                res.MetadataContentHash.Add((Eldelin.Msg.Metadata.MetadataContentHash)r.Clone());
            if (_dynamicmessage != null)
                res._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            return res;
        }


        // <summary>
        // Write the message using the writer specified.
        // </summary>
        public void Serialize(IMessageWriter writer) {
            // Begin and End are written even for an empty list, so an empty array is still present
            // in the output.
            writer.BeginArray("MetadataContentHash");
            foreach (var r in _MetadataContentHash)
                writer.WriteObject("MetadataContentHash", r);
            writer.EndArray("MetadataContentHash");
            if (_dynamicmessage != null)
                _dynamicmessage.Serialize(writer);
        }


        // <summary>
        // Get a writable subobject of the specified object field.  Used
        // by the parser.
        // </summary>
        public IMessage MakeObjectField(String name) {
            if (name == "MetadataContentHash") {
                var res = new Eldelin.Msg.Metadata.MetadataContentHash();
                // The element is appended before the parser fills it in, and the returned object
                // is the one held in the list.
                _MetadataContentHash.Add(res);
                return res;
            }
            if (_dynamicmessage == null) {
              _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }


        // <summary>
        // Check required bits of the message are filled in.
        // </summary>
        public void Validate(String prefix) {
            int count;

            count = 0;
            foreach (var r in _MetadataContentHash) {
              // The index comes before the field name. With prefix "r", the second element
              // validates as "r[1]/MetadataContentHash".
              r.Validate(prefix + "[" + count + "]" + "/MetadataContentHash");
              ++count;
            }
        }


        public void Clear() {
          // The list is emptied in place, so a list obtained earlier from the getter is emptied
          // too.
          _MetadataContentHash.Clear();
          _dynamicmessage = null;
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        internal class Singleton {
            private Singleton() {}
            public static UpdateMetadataResponse Instance = new UpdateMetadataResponse();
        }
    }

    /// <summary>
    /// MetadataId and ContentHash are required, and _setFlag0 tracks whether each was assigned.
    /// ObjectType is nullable and is not tracked.
    /// </summary>
    public class MetadataContentHash : IMessage, ICloneable {
        private DynamicMessage _dynamicmessage;
        /// <summary>
        /// Bit 0x1 is MetadataId and bit 0x2 is ContentHash. Only the property setters raise them,
        /// and only Clear lowers them.
        /// </summary>
        private uint _setFlag0;
        // <summary>
        // Constructor.
        // </summary>
        private Sooid _MetadataId;
        private long _ContentHash;
        private MetadataObjectType? _ObjectType;
        public MetadataContentHash() {
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        public static MetadataContentHash Empty {
            get {
                return Singleton.Instance;
            }
        }

        // <summary>
        // The fully qualified type name of this message class.
        // </summary>
        public String MessageTypeName {
            get {
                return GetType().FullName;
            }
        }

        // <summary>
        // A getter for the field MetadataId.
        // </summary>
        public Sooid MetadataId {
            get {
                return _MetadataId;
            }

            set {
                _MetadataId = value;
                // Assigning the default Sooid still counts as set for Validate.
                _setFlag0 |= 1;
            }
        }

        // <summary>
        // A getter for the field ContentHash.
        // </summary>
        public long ContentHash {
            get {
                return _ContentHash;
            }

            set {
                _ContentHash = value;
                _setFlag0 |= 2;
            }
        }

        // <summary>
        // A getter for the field ObjectType.
        // </summary>
        public MetadataObjectType? ObjectType {
            get {
                return _ObjectType;
            }

            set {
                _ObjectType = value;
            }
        }


        // <summary>
        // Returns a compact human-readable representation of the message
        // useful for logging or debugging
        // </summary>
        public override String ToString() {
            return StringMessageWriter.MessageToStringForLog(this);
        }


        // <summary>
        // Set the value of the specified field.  Used by the parser.
        // </summary>
        public void SetField(string name, object value) {
          switch(name[0]) {
          case 'M':
            if (name == "MetadataId") {
                var tyvalue = (Sooid)value;
                MetadataId = tyvalue;
                return;
            }
            break;
          case 'C':
            if (name == "ContentHash") {
                var tyvalue = (long)value;
                ContentHash = tyvalue;
                return;
            }
            break;
          case 'O':
            if (name == "ObjectType") {
                // _dynamicmessage is passed by ref, so the helper may assign it.
                var tyvalue = (MetadataObjectType)EnumHelper.SetFieldParse(name, typeof(MetadataObjectType), value, ref _dynamicmessage);
                ObjectType = tyvalue;
                return;
            }
            break;
          }
          if (_dynamicmessage == null) {
            _dynamicmessage = new DynamicMessage();
          }
          _dynamicmessage.SetField(name, value);
        }


        // <summary>
        // Makes an exact copy of the message.  Note that there are
        // forms of mutation available on the returned type that aren't
        // exposed as part of the interface, so this isn't suitable for
        // use as a sequence point.
        // </summary>
        public object Clone() {
            var res = new MetadataContentHash();
            res.MetadataId = MetadataId;
            res.ContentHash = ContentHash;
            res.ObjectType = ObjectType;
            if (_dynamicmessage != null)
                res._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            return res;
        }


        // <summary>
        // Write the message using the writer specified.
        // </summary>
        public void Serialize(IMessageWriter writer) {
            // Both required fields are always written, even when never set; they then hold their
            // default values.
            writer.WriteField("MetadataId", _MetadataId);
            writer.WriteField("ContentHash", _ContentHash);
            // The enum is written by its name. It is left out entirely when null or when its name
            // is "Messaging_Unknown".
            if (_ObjectType != null)
              if (_ObjectType.Value.ToString() != "Messaging_Unknown")
                writer.WriteField("ObjectType", _ObjectType.Value.ToString());
            if (_dynamicmessage != null)
                _dynamicmessage.Serialize(writer);
        }


        // <summary>
        // Get a writable subobject of the specified object field.  Used
        // by the parser.
        // </summary>
        public IMessage MakeObjectField(String name) {
            // This type has no object-valued known fields, so every name goes to the dynamic part.
            if (_dynamicmessage == null) {
              _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }


        // <summary>
        // Check required bits of the message are filled in.
        // </summary>
        public void Validate(String prefix) {
            // MetadataId is checked first, so when both are missing only it is reported. With
            // prefix "r[0]/MetadataContentHash" the message names
            // "r[0]/MetadataContentHash/MetadataId".
            if((_setFlag0 & 0x1) == 0) {
              throw new FormatException("Non-nullable field " + prefix + "/MetadataId is missing");
            }
            if((_setFlag0 & 0x2) == 0) {
              throw new FormatException("Non-nullable field " + prefix + "/ContentHash is missing");
            }
        }


        public void Clear() {
          _MetadataId = new Sooid();
          _ContentHash = 0;
          _ObjectType = null;
          // Resetting the flags makes Validate throw again until both required fields are
          // assigned.
          _setFlag0 = 0;
          _dynamicmessage = null;
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        internal class Singleton {
            private Singleton() {}
            public static MetadataContentHash Instance = new MetadataContentHash();
        }
    }
}
