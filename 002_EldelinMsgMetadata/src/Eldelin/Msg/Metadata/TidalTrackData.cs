/*
 * Wraps one optional TidalTrackCopyright and moves it between binary form, named-field readers and
 * an IMessageWriter. The field may be null throughout: the binary form writes it as optional, the
 * writer overload and Validate skip it when absent, and Clone copies it only when present. Unknown
 * field names go to a DynamicMessage created on first use.
 */
using System;
using System.IO;
using Messaging;

namespace Eldelin.Msg.Metadata {
    public partial class TidalTrackData {
        public static Eldelin.Msg.Metadata.TidalTrackData Empty { get { return Singleton.Instance; } }
        public string MessageTypeName { get { return GetType().FullName; }}
        internal class Singleton {
            private Singleton() {
            }
            public static Eldelin.Msg.Metadata.TidalTrackData Instance = new Eldelin.Msg.Metadata.TidalTrackData();
        }
    }
}

namespace Eldelin.Msg.Metadata {
    public partial class TidalTrackData  : Messaging.IBinaryMessage {
        Messaging.DynamicMessage _dynamicmessage;
        Eldelin.Msg.Metadata.TidalTrackCopyright _Copyright;
        public Eldelin.Msg.Metadata.TidalTrackCopyright Copyright { set { _Copyright=value; } get { return _Copyright; } }



        public virtual int TypeId { get {return 33;}}
        public virtual int SchemaId { get {return 2;}}
        public virtual void Serialize(System.IO.Stream s) {
// Deserialize reads this back with 2 and 34, which match TidalTrackCopyright's SchemaId and
// TypeId.
BinaryMessageUtils.WriteOptionalObject(Copyright, s);
        }
        public virtual void Deserialize(byte[] r,ref int pos) {
Copyright = (Eldelin.Msg.Metadata.TidalTrackCopyright)BinaryMessageUtils.ReadOptionalObject(2, 34, "Eldelin.Msg.Metadata.TidalTrackCopyright", r, ref pos);
        }
        public override string ToString() { return StringMessageWriter.MessageToStringForLog(this); }
        }
    public partial class TidalTrackData : Messaging.IMessage, System.ICloneable {
        public void SetField(string name,object value) {
            switch(name[0]) {
            case 'C':
                if(name=="Copyright") {
                    // Stores the given object itself, not a copy, so changes made later through
                    // the caller's reference show here.
                    Eldelin.Msg.Metadata.TidalTrackCopyright _v=(Eldelin.Msg.Metadata.TidalTrackCopyright)value; Copyright=_v; return;
                }

                break;
            }
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            _dynamicmessage.SetField(name,value);
        }
        public object Clone() {
            Eldelin.Msg.Metadata.TidalTrackData _c=new Eldelin.Msg.Metadata.TidalTrackData();
            if (_Copyright!=null) _c.Copyright=(Eldelin.Msg.Metadata.TidalTrackCopyright)(Copyright.Clone());
            if (_dynamicmessage!=null) _c._dynamicmessage=(Messaging.DynamicMessage)(_dynamicmessage.Clone());
            return _c;
        }


        public void Serialize(Messaging.IMessageWriter writer) {
            if (_Copyright!=null) writer.WriteObject("Copyright",_Copyright);
            if (_dynamicmessage!=null) _dynamicmessage.Serialize(writer);
        }
        public Messaging.IMessage MakeObjectField(string name) {
            if(name=="Copyright") {
                _Copyright=new Eldelin.Msg.Metadata.TidalTrackCopyright();
                return _Copyright;
            }
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        public void Validate(string prefix) {
            if (_Copyright!=null) _Copyright.Validate(prefix+"/Copyright");
        }
        public void Clear() {
            _Copyright=null;
        }
    }
}
