/*
 * Wraps a list of BioedPerformerLite messages as one message. The list can be written to and read
 * from a binary stream, written by name through an IMessageWriter, or built element by element
 * through SetField and MakeObjectField. Field names other than Performers go into a DynamicMessage
 * created on first use, which Clone and the writer form carry along and Clear drops.
 */
using System.Collections.Generic;
using Messaging;

namespace Eldelin.Msg.Metadata {
    public class BioedPerformerLitesData : IBinaryMessage {
        public BioedPerformerLitesData() {}
        public virtual int TypeId
        {
            get { return 28; }
        }
        public virtual int SchemaId
        {
            get { return 2; }
        }
        public static BioedPerformerLitesData Empty
        {
            // Returns whatever Singleton.Instance holds, which starts as one instance shared by
            // every caller.
            get { return Singleton.Instance; }
        }
        internal class Singleton
        {
            public static BioedPerformerLitesData Instance = new BioedPerformerLitesData();
            private Singleton() {}
        }
        public string MessageTypeName
        {
            get { return GetType().FullName; }
        }
        private List<BioedPerformerLite> _Performers = new List<BioedPerformerLite>();
        public IList<BioedPerformerLite> Performers
        {
            get
            {
                return _Performers;
            }
            set
            {
                // Copies the items into a new list, so the caller's collection stays separate; a
                // null argument makes the List constructor throw ArgumentNullException.
                _Performers = new List<BioedPerformerLite>(value);
            }
        }



        public virtual void Serialize(System.IO.Stream s)
        {
            BinaryMessageUtils.WriteObjectArray<BioedPerformerLite>( Performers,  s);
        }
        /// <summary>
        /// Reads the array from r at pos and advances pos past it. The result replaces the list
        /// through the copying setter.
        /// </summary>
        public virtual void Deserialize(byte[] r,
                ref int pos)
        {
            Performers = BinaryMessageUtils.ReadObjectArray<BioedPerformerLite>( 2, 11,  "Eldelin.Msg.Metadata.BioedPerformerLite",  r, ref pos);
        }

        override public string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        private DynamicMessage _dynamicmessage;
        public void SetField(string name,
                object value)
        {           
            // An empty name throws IndexOutOfRangeException here. Each Performers call appends one
            // element instead of replacing the list.
            switch (name[0]) {
            case 'P':
                if (name == "Performers") {
                    BioedPerformerLite s = (BioedPerformerLite) value;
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
        /// Each performer is cloned, so the copy holds no element shared with this instance.
        /// </summary>
        public object Clone()
        {
            BioedPerformerLitesData result = new BioedPerformerLitesData();
            foreach (BioedPerformerLite element in _Performers) {
                result.Performers.Add((BioedPerformerLite) element.Clone());
            }
            if (null != _dynamicmessage)
                result._dynamicmessage = (DynamicMessage) _dynamicmessage.Clone();
            return result;
        }

        public void Serialize(IMessageWriter writer)
        {
            writer.BeginArray("Performers");
            foreach (BioedPerformerLite element in _Performers) {
                writer.WriteObject("Performers", element);
            }
            writer.EndArray("Performers");
            if (null != _dynamicmessage)
                _dynamicmessage.Serialize(writer);
        }
        /// <summary>
        /// Adds a new empty performer to the list and returns it for the caller to fill in place.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (name == "Performers") {
                BioedPerformerLite s = new BioedPerformerLite(); _Performers.Add(s); return s;
            }
            if (null == _dynamicmessage)
                _dynamicmessage = new DynamicMessage();
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// Validates each performer in order; prefix "p" gives the first element the path
        /// "p[0]/Performers". An empty list passes.
        /// </summary>
        public void Validate(string prefix)
        {
            int count=0;
            foreach (BioedPerformerLite item in _Performers) {
                item.Validate(prefix + "[" + (count++) + "]" + "/Performers");
            }
        }

        public void Clear()
        {
            // Clears the list in place, so a list taken earlier from Performers is emptied too.
            _Performers.Clear();
            _dynamicmessage = null;
        }

    }
}
