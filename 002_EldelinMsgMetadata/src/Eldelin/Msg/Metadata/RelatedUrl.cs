/*
 * Pairs a required Url string with a required UrlType and moves them between binary form,
 * named-field readers and an IMessageWriter. An enum field always holds some value, so a null
 * check cannot show whether Type was assigned; a bit in _setFlag0 records that instead. Equals and
 * GetHashCode give it value equality on Url and Type.
 */
using System;
using System.IO;
using Messaging;

namespace Eldelin.Msg.Metadata {
    public partial class RelatedUrl {
        public static Eldelin.Msg.Metadata.RelatedUrl Empty { get { return Singleton.Instance; } }
        public string MessageTypeName { get { return GetType().FullName; }}
        internal class Singleton {
            private Singleton() {
            }
            public static Eldelin.Msg.Metadata.RelatedUrl Instance = new Eldelin.Msg.Metadata.RelatedUrl();
        }
    }
}

namespace Eldelin.Msg.Metadata {
    public partial class RelatedUrl  : Messaging.IBinaryMessage {
        Messaging.DynamicMessage _dynamicmessage;
        /// <summary>
        /// Bit 1 is set by the Type setter, and Validate reads it.
        /// </summary>
        uint _setFlag0;
        string _Url;
        public string Url { set { _Url=value; } get { return _Url; } }

        UrlType _Type;
        public UrlType Type { set { _Type=value; _setFlag0|=1u; } get { return _Type; } }



        public virtual int TypeId { get {return 32;}}
        public virtual int SchemaId { get {return 2;}}
        public virtual void Serialize(System.IO.Stream s) {
BinaryMessageUtils.WriteString(Url, s);
// The enum goes out as its integer value and Deserialize casts it back, so each UrlType member's
// integer must stay stable for stored data to read back correctly.
BinaryMessageUtils.WriteInteger((int)Type, s);
        }
        public virtual void Deserialize(byte[] r,ref int pos) {
Url = BinaryMessageUtils.ReadString(r, ref pos);
// Assigning through the setter sets the Type bit, so a deserialized message passes the Type check.
Type = (Eldelin.Msg.Metadata.UrlType)BinaryMessageUtils.ReadInteger(r, ref pos);
        }
        public override string ToString() { return StringMessageWriter.MessageToStringForLog(this); }
        }
    public partial class RelatedUrl : Messaging.IMessage, System.ICloneable {
        public void SetField(string name,object value) {
            switch(name[0]) {
            case 'U':
                if(name=="Url") {
                    string _v=(string)value; Url=_v; return;
                }

                break;
            case 'T':
                if(name=="Type") {
                    // The value goes through EnumHelper.SetFieldParse rather than a direct cast,
                    // and _dynamicmessage is passed by ref, so the helper can assign that store.
                    Eldelin.Msg.Metadata.UrlType _v=(Eldelin.Msg.Metadata.UrlType)EnumHelper.SetFieldParse(name,typeof(Eldelin.Msg.Metadata.UrlType),value,ref _dynamicmessage); Type=_v; return;
                }

                break;
            }
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            _dynamicmessage.SetField(name,value);
        }
        public object Clone() {
            Eldelin.Msg.Metadata.RelatedUrl _c=new Eldelin.Msg.Metadata.RelatedUrl();
            _c.Url=Url;
            _c.Type=Type;
            if (_dynamicmessage!=null) _c._dynamicmessage=(Messaging.DynamicMessage)(_dynamicmessage.Clone());
            return _c;
        }


        public void Serialize(Messaging.IMessageWriter writer) {
            writer.WriteField("Url",_Url);
            // Type is written by its member name, and skipped when that name is
            // "Messaging_Unknown".
            if (_Type.ToString()!="Messaging_Unknown") writer.WriteField("Type",_Type.ToString());
            if (_dynamicmessage!=null) _dynamicmessage.Serialize(writer);
        }
        public Messaging.IMessage MakeObjectField(string name) {
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        public void Validate(string prefix) {
{
if(_Url==null)
throw new System.FormatException(string.Format("Non-nullable field {0}/Url is missing",prefix));









}
{
// If Type has not been assigned since construction, the bit is 0 and this throws "Non-nullable
// field {prefix}/Type is missing".
if((_setFlag0 & 1u)==0u)
throw new System.FormatException(string.Format("Non-nullable field {0}/Type is missing",prefix));



}        }
        public void Clear() {
            _Url=null;
            _Type=Eldelin.Msg.Metadata.UrlType.AllMusic;
        }
        public override bool Equals(object o) {
            var r=o as Eldelin.Msg.Metadata.RelatedUrl;
            if(r==null)
                return false;
            // Strings compare by value with ==, and the dynamic store plays no part in either
            // equality or the hash.
            if(r.Url!=Url) return false;
            if(r.Type!=Type) return false;
            return true;
        }
        public override int GetHashCode() {
            int h=0;
            // A null Url adds nothing to the XOR, so two messages with a null Url and the same
            // Type hash alike, matching Equals.
            if(Url!=null) h^=Url.GetHashCode();
            h^=Type.GetHashCode();
            return h;
        }
    }
}
