using System;
using System.Collections.Generic;
using Messaging;

namespace Eldelin.Msg.Metadata {
    /// <summary>
    /// Named-field form only; it has no binary Serialize/Deserialize pair. Both lists start empty,
    /// and neither can be set to null, since copying a null list throws.
    /// </summary>
    public class AutomaticSearchRequest : IMessage, ICloneable {
        private DynamicMessage _dynamicmessage;
        // <summary>
        // Constructor.
        // </summary>
        private List<CdToc> _Tocs = new List<CdToc>();
        private List<FileInfo> _Files = new List<FileInfo>();
        public AutomaticSearchRequest() {
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        public static AutomaticSearchRequest Empty {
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
        // A getter for the field Tocs.
        // </summary>
        public IList<CdToc> Tocs {
          // Returns the live list, so changes made through it change the message.
          get {
            return _Tocs;
          }
          set {
            // Copies the given list, so later changes to the caller's list don't reach the
            // message.
            _Tocs = new List<CdToc>(value);
          }
        }

        // <summary>
        // A getter for the field Files.
        // </summary>
        public IList<FileInfo> Files {
          get {
            return _Files;
          }
          set {
            _Files = new List<FileInfo>(value);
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
          case 'T':
            // Each call appends one element rather than replacing the list.
            if (name == "Tocs") {
                var tyvalue = (CdToc)value;
                _Tocs.Add(tyvalue);
                return;
            }
            break;
          case 'F':
            if (name == "Files") {
                var tyvalue = (FileInfo)value;
                _Files.Add(tyvalue);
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
            // Deep copy: each element is cloned, so the copy shares no element with this message.
            var res = new AutomaticSearchRequest();
            foreach (var r in _Tocs)
                res.Tocs.Add((CdToc)r.Clone());
            foreach (var r in _Files)
                res.Files.Add((FileInfo)r.Clone());
            if (_dynamicmessage != null)
                res._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            return res;
        }


        // <summary>
        // Write the message using the writer specified.
        // </summary>
        public void Serialize(IMessageWriter writer) {
            // Both arrays are written even when empty.
            writer.BeginArray("Tocs");
            foreach (var r in _Tocs)
                writer.WriteObject("Tocs", r);
            writer.EndArray("Tocs");
            writer.BeginArray("Files");
            foreach (var r in _Files)
                writer.WriteObject("Files", r);
            writer.EndArray("Files");
            if (_dynamicmessage != null)
                _dynamicmessage.Serialize(writer);
        }


        // <summary>
        // Get a writable subobject of the specified object field.  Used
        // by the parser.
        // </summary>
        public IMessage MakeObjectField(String name) {
            // Adds a new empty element and returns it so the caller fills it in place.
            if (name == "Tocs") {
                var res = new CdToc();
                _Tocs.Add(res);
                return res;
            }
            if (name == "Files") {
                var res = new FileInfo();
                _Files.Add(res);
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
            foreach (var r in _Tocs) {
              // Example: prefix "req" and the second TOC give "req[1]/Tocs"; the index comes
              // before the field name.
              r.Validate(prefix + "[" + count + "]" + "/Tocs");
              ++count;
            }
            count = 0;
            foreach (var r in _Files) {
              r.Validate(prefix + "[" + count + "]" + "/Files");
              ++count;
            }
        }


        /// <summary>
        /// Lists are emptied in place, so references obtained from Tocs or Files see the change.
        /// </summary>
        public void Clear() {
          _Tocs.Clear();
          _Files.Clear();
          _dynamicmessage = null;
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        internal class Singleton {
            private Singleton() {}
            public static AutomaticSearchRequest Instance = new AutomaticSearchRequest();
        }
    }
}
