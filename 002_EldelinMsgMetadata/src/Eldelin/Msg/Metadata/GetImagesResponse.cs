using System;
using System.Collections.Generic;
using Messaging;

namespace Eldelin.Msg.Metadata {
    /// <summary>
    /// MetadataId and ContentHash are required. ObjectType may be null and Images may be empty.
    /// </summary>
    public class GetImagesResponse : IMessage, ICloneable {
        private DynamicMessage _dynamicmessage;
        /// <summary>
        /// Bit 1 records that MetadataId was assigned and bit 2 that ContentHash was. Validate
        /// reads only these bits.
        /// </summary>
        private uint _setFlag0;
        // <summary>
        // Constructor.
        // </summary>
        private Sooid _MetadataId;
        private long _ContentHash;
        private MetadataObjectType? _ObjectType;
        private List<Image> _Images = new List<Image>();
        public GetImagesResponse() {
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        public static GetImagesResponse Empty {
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
                // Any assignment marks the field present, including a default Sooid.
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
                // Assigning 0 still counts as set.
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
        // A getter for the field Images.
        // </summary>
        public IList<Image> Images {
          get {
            return _Images;
          }
          set {
            _Images = new List<Image>(value);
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
                var tyvalue = (MetadataObjectType)EnumHelper.SetFieldParse(name, typeof(MetadataObjectType), value, ref _dynamicmessage);
                ObjectType = tyvalue;
                return;
            }
            break;
          case 'I':
            if (name == "Images") {
                var tyvalue = (Image)value;
                _Images.Add(tyvalue);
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
            var res = new GetImagesResponse();
            // Copying through the setters sets both flags on the copy, whether or not they were
            // set on this message.
            res.MetadataId = MetadataId;
            res.ContentHash = ContentHash;
            res.ObjectType = ObjectType;
            // Each Image is cloned, so the copy's list and its entries change independently of
            // this message.
            foreach (var r in _Images)
                res.Images.Add((Image)r.Clone());
            if (_dynamicmessage != null)
                res._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            return res;
        }


        // <summary>
        // Write the message using the writer specified.
        // </summary>
        public void Serialize(IMessageWriter writer) {
            // Required fields are written every time, even if never assigned.
            writer.WriteField("MetadataId", _MetadataId);
            writer.WriteField("ContentHash", _ContentHash);
            // A null ObjectType, or one whose name is Messaging_Unknown, is left out of the
            // output.
            if (_ObjectType != null)
              if (_ObjectType.Value.ToString() != "Messaging_Unknown")
                writer.WriteField("ObjectType", _ObjectType.Value.ToString());
            writer.BeginArray("Images");
            foreach (var r in _Images)
                writer.WriteObject("Images", r);
            writer.EndArray("Images");
            if (_dynamicmessage != null)
                _dynamicmessage.Serialize(writer);
        }


        // <summary>
        // Get a writable subobject of the specified object field.  Used
        // by the parser.
        // </summary>
        public IMessage MakeObjectField(String name) {
            // Each call adds a new empty Image and returns it for the parser to fill in.
            if (name == "Images") {
                var res = new Image();
                _Images.Add(res);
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
            // Required fields are checked before any image, so a missing MetadataId is reported
            // ahead of image errors.
            if((_setFlag0 & 0x1) == 0) {
              throw new FormatException("Non-nullable field " + prefix + "/MetadataId is missing");
            }
            if((_setFlag0 & 0x2) == 0) {
              throw new FormatException("Non-nullable field " + prefix + "/ContentHash is missing");
            }
            int count;

            count = 0;
            foreach (var r in _Images) {
              // With prefix "r", the first image reports under "r[0]/Images".
              r.Validate(prefix + "[" + count + "]" + "/Images");
              ++count;
            }
        }


        public void Clear() {
          _MetadataId = new Sooid();
          _ContentHash = 0;
          _ObjectType = null;
          _Images.Clear();
          // Resetting the flags means Validate fails again until MetadataId and ContentHash are
          // assigned anew.
          _setFlag0 = 0;
          _dynamicmessage = null;
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        internal class Singleton {
            private Singleton() {}
            public static GetImagesResponse Instance = new GetImagesResponse();
        }
    }
}
