using System;
using System.Collections.Generic;
using Messaging;

namespace Eldelin.Msg.Metadata {
    public class LyricsData : IMessage, ICloneable {
        /// <summary>
        /// Holds unrecognised fields. It is created on first use and written back by Serialize, so
        /// they are kept across a read and write.
        /// </summary>
        private DynamicMessage _dynamicmessage;
        // <summary>
        // Constructor.
        // </summary>
        private List<Lyrics> _Lyrics = new List<Lyrics>();
        public LyricsData() {
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        public static LyricsData Empty {
            get {
                // Every call returns the same shared instance, so anything added to it is visible
                // to every caller.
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
        // A getter for the field Lyrics.
        // </summary>
        public IList<Lyrics> Lyrics {
          get {
            return _Lyrics;
          }
          set {
            // The setter copies the given sequence. A null value throws ArgumentNullException.
            _Lyrics = new List<Lyrics>(value);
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
          // An empty name throws IndexOutOfRangeException here. Names that pass the first-letter
          // case but do not match fall through to the dynamic message.
          switch(name[0]) {
          case 'L':
            if (name == "Lyrics") {
                var tyvalue = (Lyrics)value;
                // Each call appends one entry, so repeated Lyrics fields accumulate in order.
                _Lyrics.Add(tyvalue);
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
            // Each Lyrics entry is cloned, so the copy shares no entries with this instance.
            var res = new LyricsData();
            foreach (var r in _Lyrics)
                res.Lyrics.Add((Lyrics)r.Clone());
            if (_dynamicmessage != null)
                res._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            return res;
        }


        // <summary>
        // Write the message using the writer specified.
        // </summary>
        public void Serialize(IMessageWriter writer) {
            // The array is always written, even when empty.
            writer.BeginArray("Lyrics");
            foreach (var r in _Lyrics)
                writer.WriteObject("Lyrics", r);
            writer.EndArray("Lyrics");
            if (_dynamicmessage != null)
                _dynamicmessage.Serialize(writer);
        }


        // <summary>
        // Get a writable subobject of the specified object field.  Used
        // by the parser.
        // </summary>
        public IMessage MakeObjectField(String name) {
            if (name == "Lyrics") {
                // Appends a new empty entry and returns it for the caller to fill.
                var res = new Lyrics();
                _Lyrics.Add(res);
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
            // For example, prefix "d" and the second entry give "d[1]/Lyrics".
            foreach (var r in _Lyrics) {
              r.Validate(prefix + "[" + count + "]" + "/Lyrics");
              ++count;
            }
        }


        public void Clear() {
          // The list is emptied in place, so a reference taken earlier from Lyrics also becomes
          // empty.
          _Lyrics.Clear();
          _dynamicmessage = null;
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        internal class Singleton {
            private Singleton() {}
            public static LyricsData Instance = new LyricsData();
        }
    }

    public class GenresUpdate : IMessage, ICloneable, ICustomLogMessage {
        private DynamicMessage _dynamicmessage;
        // <summary>
        // Constructor.
        // </summary>
        private List<GenreNode> _Genres = new List<GenreNode>();
        /// <summary>
        /// Required: Validate throws FormatException while this is null.
        /// </summary>
        private String _ContentHash;
        public GenresUpdate() {
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        public static GenresUpdate Empty {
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
        // A getter for the field Genres.
        // </summary>
        public IList<GenreNode> Genres {
          get {
            return _Genres;
          }
          set {
            _Genres = new List<GenreNode>(value);
          }
        }

        // <summary>
        // A getter for the field ContentHash.
        // </summary>
        public String ContentHash {
            get {
                return _ContentHash;
            }

            set {
                _ContentHash = value;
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
          case 'G':
            if (name == "Genres") {
                var tyvalue = (GenreNode)value;
                _Genres.Add(tyvalue);
                return;
            }
            break;
          case 'C':
            if (name == "ContentHash") {
                // A null value passes this cast and leaves ContentHash unset, which Validate then
                // rejects.
                var tyvalue = (String)value;
                ContentHash = tyvalue;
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
            var res = new GenresUpdate();
            foreach (var r in _Genres)
                res.Genres.Add((GenreNode)r.Clone());
            // Strings are immutable, so sharing the reference is enough.
            res.ContentHash = ContentHash;
            if (_dynamicmessage != null)
                res._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            return res;
        }


        // <summary>
        // Write the message using the writer specified.
        // </summary>
        public void Serialize(IMessageWriter writer) {
            writer.BeginArray("Genres");
            foreach (var r in _Genres)
                writer.WriteObject("Genres", r);
            writer.EndArray("Genres");
            // Written unconditionally, unlike the optional string fields of GenreNode.
            writer.WriteField("ContentHash", _ContentHash);
            if (_dynamicmessage != null)
                _dynamicmessage.Serialize(writer);
        }


        // <summary>
        // Get a writable subobject of the specified object field.  Used
        // by the parser.
        // </summary>
        public IMessage MakeObjectField(String name) {
            if (name == "Genres") {
                var res = new GenreNode();
                _Genres.Add(res);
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
            // Genres are validated before ContentHash, so an error inside a genre is reported
            // before a missing hash.
            foreach (var r in _Genres) {
              r.Validate(prefix + "[" + count + "]" + "/Genres");
              ++count;
            }
            if (_ContentHash == null) {
              throw new FormatException("Non-nullable field " + prefix + "/ContentHash is missing");
            }
        }


        public void Clear() {
          _Genres.Clear();
          _ContentHash = null;
          _dynamicmessage = null;
        }

        // <summary>
        // Return a concise human-readable String for logging, which will
        // be used instead of the default behavior, which is a call to
        // ToString().
        // </summary>
        public String ToStringForLog() {
            // Only top-level genres are counted, not their descendants. For example, 4 top-level
            // nodes with 20 children log "<4 toplevel genres>". A null ContentHash appears as
            // nothing after "ContentHash = ", because string concatenation treats null as empty.
            return("Metadata.GenresUpdate { " +
                   "ContentHash = " + ContentHash + ", " +
                   "<" + Genres.Count + " toplevel genres>" +
                   " }");
        }
        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        internal class Singleton {
            private Singleton() {}
            public static GenresUpdate Instance = new GenresUpdate();
        }
    }

    public class GenreNode : IMessage, ICloneable {
        private DynamicMessage _dynamicmessage;
        /// <summary>
        /// Bit 0x1 records that Level has been assigned. An int has no null, and 0 is itself a
        /// valid level.
        /// </summary>
        private uint _setFlag0;
        // <summary>
        // Constructor.
        // </summary>
        private String _Parent;
        /// <summary>
        /// Title is required. Parent and Description are optional and may stay null.
        /// </summary>
        private String _Title;
        private String _Description;
        private int _Level;
        /// <summary>
        /// Children must form a tree. A node reachable from itself would make Clone, Serialize and
        /// Validate recurse without end.
        /// </summary>
        private List<GenreNode> _Children = new List<GenreNode>();
        public GenreNode() {
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        public static GenreNode Empty {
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
        // A getter for the field Parent.
        // </summary>
        public String Parent {
            get {
                return _Parent;
            }

            set {
                _Parent = value;
            }
        }

        // <summary>
        // A getter for the field Title.
        // </summary>
        public String Title {
            get {
                return _Title;
            }

            set {
                _Title = value;
            }
        }

        // <summary>
        // A getter for the field Description.
        // </summary>
        public String Description {
            get {
                return _Description;
            }

            set {
                _Description = value;
            }
        }

        // <summary>
        // A getter for the field Level.
        // </summary>
        public int Level {
            get {
                return _Level;
            }

            set {
                _Level = value;
                // Any assignment marks Level as set, including an assignment of 0.
                _setFlag0 |= 1;
            }
        }

        // <summary>
        // A getter for the field Children.
        // </summary>
        public IList<GenreNode> Children {
          get {
            return _Children;
          }
          set {
            _Children = new List<GenreNode>(value);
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
          case 'P':
            if (name == "Parent") {
                var tyvalue = (String)value;
                Parent = tyvalue;
                return;
            }
            break;
          case 'T':
            if (name == "Title") {
                var tyvalue = (String)value;
                Title = tyvalue;
                return;
            }
            break;
          case 'D':
            if (name == "Description") {
                var tyvalue = (String)value;
                Description = tyvalue;
                return;
            }
            break;
          case 'L':
            if (name == "Level") {
                // The cast unboxes, so value must be a boxed int. Any other numeric type throws
                // InvalidCastException.
                var tyvalue = (int)value;
                Level = tyvalue;
                return;
            }
            break;
          case 'C':
            if (name == "Children") {
                var tyvalue = (GenreNode)value;
                // Each call appends one child, in arrival order.
                _Children.Add(tyvalue);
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
            // Cloning recurses through Children, so the whole subtree is copied.
            var res = new GenreNode();
            res.Parent = Parent;
            res.Title = Title;
            res.Description = Description;
            res.Level = Level;
            foreach (var r in _Children)
                res.Children.Add((GenreNode)r.Clone());
            if (_dynamicmessage != null)
                res._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            return res;
        }


        // <summary>
        // Write the message using the writer specified.
        // </summary>
        public void Serialize(IMessageWriter writer) {
            // Parent and Description are omitted when null. Title and Level are always written.
            if (_Parent != null)
                writer.WriteField("Parent", _Parent);
            writer.WriteField("Title", _Title);
            if (_Description != null)
                writer.WriteField("Description", _Description);
            writer.WriteField("Level", _Level);
            writer.BeginArray("Children");
            foreach (var r in _Children)
                writer.WriteObject("Children", r);
            writer.EndArray("Children");
            if (_dynamicmessage != null)
                _dynamicmessage.Serialize(writer);
        }


        // <summary>
        // Get a writable subobject of the specified object field.  Used
        // by the parser.
        // </summary>
        public IMessage MakeObjectField(String name) {
            // Children is the only object field here. Scalar fields arrive through SetField.
            if (name == "Children") {
                var res = new GenreNode();
                _Children.Add(res);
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
            if (_Title == null) {
              throw new FormatException("Non-nullable field " + prefix + "/Title is missing");
            }
            // This tests the flag rather than the value, so a Level explicitly set to 0 passes.
            if((_setFlag0 & 0x1) == 0) {
              throw new FormatException("Non-nullable field " + prefix + "/Level is missing");
            }
            int count;

            count = 0;
            foreach (var r in _Children) {
              // Paths grow one step per level. For example, from prefix "g", the second child of
              // the third child is validated as "g[2]/Children[1]/Children".
              r.Validate(prefix + "[" + count + "]" + "/Children");
              ++count;
            }
        }


        public void Clear() {
          _Parent = null;
          _Title = null;
          _Description = null;
          // Level and its flag are reset together, so the node reads as unset and fails Validate
          // until Level is assigned again.
          _Level = 0;
          _Children.Clear();
          _setFlag0 = 0;
          _dynamicmessage = null;
        }

        // <summary>
        // A singleton message with all fields unset.
        // </summary>
        internal class Singleton {
            private Singleton() {}
            /// <summary>
            /// The static initializer runs before Instance is first read. All callers of Empty
            /// share this one node.
            /// </summary>
            public static GenreNode Instance = new GenreNode();
        }
    }
}
