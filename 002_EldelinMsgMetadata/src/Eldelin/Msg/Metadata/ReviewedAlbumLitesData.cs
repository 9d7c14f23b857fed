/*
 * Groups a list of ReviewedAlbumLite messages and a list of PerformerLite messages into one
 * message with a binary stream form, a name-driven writer form and a name-driven builder form. The
 * binary form writes and reads Albums before Performers, and both sides must keep that order
 * because the reader moves one position through the byte array. Names other than Albums and
 * Performers go into a DynamicMessage created on first use. Besides ToString, the class provides
 * ToStringForLog, which gives a one-line summary.
 */
using System.Collections.Generic;
using Messaging;

namespace Eldelin.Msg.Metadata {
    public class ReviewedAlbumLitesData : IBinaryMessage, ICustomLogMessage {
        public ReviewedAlbumLitesData() {}
        public virtual int TypeId
        {
            get { return 27; }
        }
        public virtual int SchemaId
        {
            get { return 2; }
        }
        public static ReviewedAlbumLitesData Empty
        {
            // Returns whatever Singleton.Instance holds, which starts as one instance shared by
            // every caller.
            get { return Singleton.Instance; }
        }
        internal class Singleton
        {
            public static ReviewedAlbumLitesData Instance = new ReviewedAlbumLitesData();
            private Singleton() {}
        }
        public string MessageTypeName
        {
            get { return GetType().FullName; }
        }
        private List<ReviewedAlbumLite> _Albums = new List<ReviewedAlbumLite>();
        public IList<ReviewedAlbumLite> Albums
        {
            get
            {
                return _Albums;
            }
            set
            {
                // Copies into a new list, so the caller's collection stays separate; a null
                // argument makes the List constructor throw ArgumentNullException.
                _Albums = new List<ReviewedAlbumLite>(value);
            }
        }

        private List<PerformerLite> _Performers = new List<PerformerLite>();
        public IList<PerformerLite> Performers
        {
            get
            {
                return _Performers;
            }
            set
            {
                // Copies the same way the Albums setter does.
                _Performers = new List<PerformerLite>(value);
            }
        }



        /// <summary>
        /// Albums are written first and Performers second, the order Deserialize expects.
        /// </summary>
        public virtual void Serialize(System.IO.Stream s)
        {
            BinaryMessageUtils.WriteObjectArray<ReviewedAlbumLite>( Albums,  s);
            BinaryMessageUtils.WriteObjectArray<PerformerLite>( Performers,  s);
        }
        /// <summary>
        /// Reads Albums and then Performers from r, with each call advancing pos past its array.
        /// </summary>
        public virtual void Deserialize(byte[] r,
                ref int pos)
        {
            Albums = BinaryMessageUtils.ReadObjectArray<ReviewedAlbumLite>( 2, 3,  "Eldelin.Msg.Metadata.ReviewedAlbumLite",  r, ref pos);
            Performers = BinaryMessageUtils.ReadObjectArray<PerformerLite>( 2, 10,  "Eldelin.Msg.Metadata.PerformerLite",  r, ref pos);
        }

        override public string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        private DynamicMessage _dynamicmessage;
        public void SetField(string name,
                object value)
        {           
            // Each recognized call appends one element, so a reader calls SetField once per array
            // item; an empty name throws IndexOutOfRangeException.
            switch (name[0]) {
            case 'A':
                if (name == "Albums") {
                    ReviewedAlbumLite s = (ReviewedAlbumLite) value;
                    _Albums.Add(s);
                    return;
                }
                break;
            case 'P':
                if (name == "Performers") {
                    PerformerLite s = (PerformerLite) value;
                    _Performers.Add(s);
                    return;
                }
                break;
			}
            if (null == _dynamicmessage)
                _dynamicmessage = new DynamicMessage();
            _dynamicmessage.SetField(name, value);
        }

        /// <summary>
        /// Copies both lists element by element with each element's Clone, so the copy shares no
        /// nested message with this one.
        /// </summary>
        public object Clone()
        {
            ReviewedAlbumLitesData result = new ReviewedAlbumLitesData();
            foreach (ReviewedAlbumLite element in _Albums) {
                result.Albums.Add((ReviewedAlbumLite) element.Clone());
            }
            foreach (PerformerLite element in _Performers) {
                result.Performers.Add((PerformerLite) element.Clone());
            }
            if (null != _dynamicmessage)
                result._dynamicmessage = (DynamicMessage) _dynamicmessage.Clone();
            return result;
        }

        /// <summary>
        /// Writes each list as a named array between BeginArray and EndArray, Albums first,
        /// followed by any dynamic fields.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            writer.BeginArray("Albums");
            foreach (ReviewedAlbumLite element in _Albums) {
                writer.WriteObject("Albums", element);
            }
            writer.EndArray("Albums");
            writer.BeginArray("Performers");
            foreach (PerformerLite element in _Performers) {
                writer.WriteObject("Performers", element);
            }
            writer.EndArray("Performers");
            if (null != _dynamicmessage)
                _dynamicmessage.Serialize(writer);
        }
        /// <summary>
        /// Creates an empty element, appends it to the named list and returns it for the caller to
        /// fill in place.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Albums") {
                ReviewedAlbumLite s = new ReviewedAlbumLite(); _Albums.Add(s); return s;
            }
            if (name == "Performers") {
                PerformerLite s = new PerformerLite(); _Performers.Add(s); return s;
            }
            if (null == _dynamicmessage)
                _dynamicmessage = new DynamicMessage();
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// Validates each album, then each performer, throwing on the first failure an element
        /// reports.
        /// </summary>
        public void Validate(string prefix)
        {
            int count=0;
            foreach (ReviewedAlbumLite item in _Albums) {
                item.Validate(prefix + "[" + (count++) + "]" + "/Albums");
            }
            // count is reset here so each list numbers from 0; for example, prefix "x" gives
            // "x[0]/Albums" and "x[0]/Performers" to the first item of each list.
            count=0;
            foreach (PerformerLite item in _Performers) {
                item.Validate(prefix + "[" + (count++) + "]" + "/Performers");
            }
        }

        /// <summary>
        /// Clears both lists in place, which also empties any list reference taken earlier from the
        /// getters.
        /// </summary>
        public void Clear()
        {
            _Albums.Clear();
            _Performers.Clear();
            _dynamicmessage = null;
        }

        /// <summary>
        /// Reports only the album count and leaves out performers and dynamic fields. For example,
        /// three albums give "Metadata.ReviewedAlbumLitesData { &lt;3 albums&gt; }".
        /// </summary>
        public string ToStringForLog() {
            return "Metadata.ReviewedAlbumLitesData { <" + Albums.Count + " albums> }";
        }
    }
}
