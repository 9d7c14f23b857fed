/*
 * Holds one track's metadata: its album, title, performer list and three integer numbers. It works
 * as a message with three forms: a compact binary stream form, a name-driven writer form and a
 * name-driven builder form. Serialize(Stream) and Deserialize must list the fields in the same
 * order, since the reader moves one shared position through the byte array. SetField and
 * MakeObjectField let a reader fill the object field by field, and names they do not know are kept
 * in a DynamicMessage created on first use, which Clone, Serialize(IMessageWriter) and Clear also
 * handle. Validate checks the filled result, using a bit mask to tell whether each integer was
 * ever assigned.
 */
using System;
using System.Collections.Generic;
using Messaging;

namespace Eldelin.Msg.Metadata {
    public class BasicTrackMetadata : IBinaryMessage {
        public BasicTrackMetadata() {}
        public virtual int TypeId
        {
            get { return 29; }
        }
        public virtual int SchemaId
        {
            get { return 2; }
        }
        /// <summary>
        /// Returns whatever Singleton.Instance holds, which starts as one instance shared by every
        /// caller, so changes made to it are seen by all of them.
        /// </summary>
        public static BasicTrackMetadata Empty
        {
            get { return Singleton.Instance; }
        }
        internal class Singleton
        {
            public static BasicTrackMetadata Instance = new BasicTrackMetadata();
            private Singleton() {}
        }
        public string MessageTypeName
        {
            get { return GetType().FullName; }
        }
        /// <summary>
        /// Bit mask of the integer fields assigned since construction or the last Clear: 1 marks
        /// TrackNumber, 2 MediaNumber, 4 Length. Validate reads it because an int cannot be null,
        /// so a value of 0 alone cannot show that a field is missing.
        /// </summary>
        private uint _setFlag0 = 0;

        private BasicAlbumMetadata _Album;
        public BasicAlbumMetadata Album
        {
            get
            {
                return _Album;
            }
            set
            {
                _Album = value;
            }
        }

        private string _Title;
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }

        private List<BasicPerformerMetadata> _TrackPerformers = new List<BasicPerformerMetadata>();
        public IList<BasicPerformerMetadata> TrackPerformers
        {
            get
            {
                return _TrackPerformers;
            }
            set
            {
                // Copies the given items into a new list, so later changes to the caller's
                // collection do not show here; a null argument makes the List constructor throw
                // ArgumentNullException.
                _TrackPerformers = new List<BasicPerformerMetadata>(value);
            }
        }

        private int _TrackNumber;
        public int TrackNumber
        {
            get
            {
                return _TrackNumber;
            }
            set
            {
                _TrackNumber = value;
                // Any assignment, 0 included, marks the field as present for Validate.
                _setFlag0 |= 1;
            }
        }

        private int _MediaNumber;
        public int MediaNumber
        {
            get
            {
                return _MediaNumber;
            }
            set
            {
                _MediaNumber = value;
                _setFlag0 |= 2;
            }
        }

        private int _Length;
        public int Length
        {
            get
            {
                return _Length;
            }
            set
            {
                _Length = value;
                _setFlag0 |= 4;
            }
        }



        /// <summary>
        /// Writes the six fields in a fixed order that Deserialize reads back in the same order, so
        /// reordering either side breaks the other. The integers are written even when never set,
        /// as 0.
        /// </summary>
        public virtual void Serialize(System.IO.Stream s)
        {
            BinaryMessageUtils.WriteObject( Album,  s);
            BinaryMessageUtils.WriteString( Title,  s);
            BinaryMessageUtils.WriteObjectArray<BasicPerformerMetadata>( TrackPerformers,  s);
            BinaryMessageUtils.WriteInteger( TrackNumber,  s);
            BinaryMessageUtils.WriteInteger( MediaNumber,  s);
            BinaryMessageUtils.WriteInteger( Length,  s);
        }
        /// <summary>
        /// Reads fields from r starting at pos, and each call advances pos so the next field starts
        /// where the last one ended. Assigning through the property setters sets all three integer
        /// flags, so a deserialized track always passes those checks in Validate.
        /// </summary>
        public virtual void Deserialize(byte[] r,
                ref int pos)
        {
            Album = (BasicAlbumMetadata) BinaryMessageUtils.ReadObject( 2, 30 ,  "Eldelin.Msg.Metadata.BasicAlbumMetadata",  r, ref pos);
            Title = BinaryMessageUtils.ReadString( r, ref pos);
            TrackPerformers = BinaryMessageUtils.ReadObjectArray<BasicPerformerMetadata>( 2, 31,  "Eldelin.Msg.Metadata.BasicPerformerMetadata",  r, ref pos);
            TrackNumber = BinaryMessageUtils.ReadInteger( r, ref pos);
            MediaNumber = BinaryMessageUtils.ReadInteger( r, ref pos);
            Length = BinaryMessageUtils.ReadInteger( r, ref pos);
        }

        override public string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        private DynamicMessage _dynamicmessage;
        public void SetField(string name,
                object value)
        {           
            // Dispatches on the first letter to narrow the string comparisons, so an empty name
            // throws IndexOutOfRangeException. Casts must match exactly: an int field needs a
            // boxed int, and a boxed long throws InvalidCastException.
            switch (name[0]) {
            case 'A':
                if (name == "Album") {
                    BasicAlbumMetadata s = (BasicAlbumMetadata) value;
                    Album = s;
                    return;
                }
                break;
            case 'T':
                if (name == "Title") {
                    string s = (string) value;
                    Title = s;
                    return;
                }
                // Each call appends a single performer rather than replacing the list, so a reader
                // calls SetField once per array item.
                if (name == "TrackPerformers") {
                    BasicPerformerMetadata s = (BasicPerformerMetadata) value;
                    _TrackPerformers.Add(s);
                    return;
                }
                if (name == "TrackNumber") {
                    int s = (int) value;
                    TrackNumber = s;
                    return;
                }
                break;
            case 'M':
                if (name == "MediaNumber") {
                    int s = (int) value;
                    MediaNumber = s;
                    return;
                }
                break;
            case 'L':
                if (name == "Length") {
                    int s = (int) value;
                    Length = s;
                    return;
                }
                break;
			}
            // Names that match no known field fall through to here and are kept in a
            // DynamicMessage created on first use.
            if (null == _dynamicmessage)
                _dynamicmessage = new DynamicMessage();
            _dynamicmessage.SetField(name, value);
        }

        /// <summary>
        /// Nested messages are copied with their own Clone, so the copy shares no Album or
        /// performer object, while Title is shared as an immutable string. Assigning the integers
        /// through the setters marks them present on the copy even if they were never set on the
        /// original.
        /// </summary>
        public object Clone()
        {
            BasicTrackMetadata result = new BasicTrackMetadata();
            result.Album = null == Album ? null : (BasicAlbumMetadata) Album.Clone();
            result.Title = Title;
            foreach (BasicPerformerMetadata element in _TrackPerformers) {
                result.TrackPerformers.Add((BasicPerformerMetadata) element.Clone());
            }
            result.TrackNumber = TrackNumber;
            result.MediaNumber = MediaNumber;
            result.Length = Length;
            if (null != _dynamicmessage)
                result._dynamicmessage = (DynamicMessage) _dynamicmessage.Clone();
            return result;
        }

        /// <summary>
        /// Writes the fields by name, with TrackPerformers bracketed by BeginArray and EndArray and
        /// each element written under the array's name; dynamic fields come last.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.WriteObject("Album", _Album);
            writer.WriteField("Title", (string) _Title);
            writer.BeginArray("TrackPerformers");
            foreach (BasicPerformerMetadata element in _TrackPerformers) {
                writer.WriteObject("TrackPerformers", element);
            }
            writer.EndArray("TrackPerformers");
            writer.WriteField("TrackNumber", (int) _TrackNumber);
            writer.WriteField("MediaNumber", (int) _MediaNumber);
            writer.WriteField("Length", (int) _Length);
            if (null != _dynamicmessage)
                _dynamicmessage.Serialize(writer);
        }
        /// <summary>
        /// Creates an empty child for a named object field and attaches it, replacing Album or
        /// appending to TrackPerformers. It then returns the child so the caller can fill it in
        /// place.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Album") {
                _Album = new BasicAlbumMetadata(); return _Album;
            }
            if (name == "TrackPerformers") {
                BasicPerformerMetadata s = new BasicPerformerMetadata(); _TrackPerformers.Add(s); return s;
            }
            if (null == _dynamicmessage)
                _dynamicmessage = new DynamicMessage();
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// Throws FormatException for the first missing required field, with a path built from
        /// prefix. Nested messages are validated recursively; for example, prefix "root" gives the
        /// second performer the path "root[1]/TrackPerformers". TrackPerformers may be empty, and
        /// the integers are checked by flag, not by value.
        /// </summary>
        public void Validate(string prefix)
        {
            if (_Album == null)
                throw new FormatException(string.Format("Non-nullable field {0}/Album is missing", prefix));
            _Album.Validate(prefix + "/Album");
            if (_Title == null)
                throw new FormatException(string.Format("Non-nullable field {0}/Title is missing", prefix));
            int count=0;
            foreach (BasicPerformerMetadata item in _TrackPerformers) {
                item.Validate(prefix + "[" + (count++) + "]" + "/TrackPerformers");
            }
            if ((_setFlag0 & 0x1) == 0)
                throw new FormatException(string.Format("Non-nullable field {0}/TrackNumber is missing", prefix));
            if ((_setFlag0 & 0x2) == 0)
                throw new FormatException(string.Format("Non-nullable field {0}/MediaNumber is missing", prefix));
            if ((_setFlag0 & 0x4) == 0)
                throw new FormatException(string.Format("Non-nullable field {0}/Length is missing", prefix));
        }

        /// <summary>
        /// Returns the object to the state of a new instance, flags included, so Validate fails
        /// until TrackNumber, MediaNumber and Length are set again. The performer list is cleared
        /// in place, so a list obtained earlier from TrackPerformers is emptied too.
        /// </summary>
        public void Clear()
        {
            _Album = null;
            _Title = null;
            _TrackPerformers.Clear();
            _TrackNumber = 0;
            _MediaNumber = 0;
            _Length = 0;
            _setFlag0 = 0;
            _dynamicmessage = null;
        }

    }
}
