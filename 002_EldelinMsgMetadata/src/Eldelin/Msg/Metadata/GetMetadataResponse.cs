using System;
using System.Collections.Generic;
using Messaging;

namespace Eldelin.Msg.Metadata {
    /// <summary>
    /// Holds messages of any type. ToStringForLog reports only their count, not their contents.
    /// </summary>
    public class GetMetadataResponse : IMessage, ICloneable, ICustomLogMessage {
        private DynamicMessage _dynamicmessage;
        // <summary>
        // Constructor.
        // </summary>
        private List<IMessage> _Objects = new List<IMessage>();
        public GetMetadataResponse() {
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        public static GetMetadataResponse Empty {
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
        // A getter for the field Objects.
        // </summary>
        public IList<IMessage> Objects {
          get {
            return _Objects;
          }
          set {
            // Copies into a new list. A null value throws ArgumentNullException.
            _Objects = new List<IMessage>(value);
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
          case 'O':
            if (name == "Objects") {
                // Entries arrive here as complete messages, and each call appends one.
                var tyvalue = (IMessage)value;
                _Objects.Add(tyvalue);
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
            var res = new GetMetadataResponse();
            foreach (var r in _Objects)
                res.Objects.Add((IMessage)((ICloneable)r).Clone());
            if (_dynamicmessage != null)
                res._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            return res;
        }


        // <summary>
        // Write the message using the writer specified.
        // </summary>
        public void Serialize(IMessageWriter writer) {
            writer.BeginArray("Objects");
            // Entries are written in list order, and each one is passed as a whole message.
            foreach (var r in _Objects)
                writer.WriteMessage("Objects", r);
            writer.EndArray("Objects");
            if (_dynamicmessage != null)
                _dynamicmessage.Serialize(writer);
        }


        // <summary>
        // Get a writable subobject of the specified object field.  Used
        // by the parser.
        // </summary>
        public IMessage MakeObjectField(String name) {
            if (name == "Objects") {
                // Returning null gives the parser no subobject to fill for Objects. Entries are
                // only added through SetField.
                return null;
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
        }


        public void Clear() {
          _Objects.Clear();
          _dynamicmessage = null;
        }

        // <summary>
        // Return a concise human-readable String for logging, which will
        // be used instead of the default behavior, which is a call to
        // ToString().
        // </summary>
        public String ToStringForLog() {
            // With three entries this yields "Metadata.GetMetadataResponse { <3 objects> }".
            return("Metadata.GetMetadataResponse { " +
                   "<" + Objects.Count + " objects>" +
                   " }");
        }
        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        internal class Singleton {
            private Singleton() {}
            /// <summary>
            /// Shared by every caller of Empty, so adding to its Objects changes it for all of
            /// them.
            /// </summary>
            public static GetMetadataResponse Instance = new GetMetadataResponse();
        }
    }
}
