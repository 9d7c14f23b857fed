/*
 * Holds one required performer name and moves it between a binary stream, named-field readers and
 * an IMessageWriter. Names other than Name go to a DynamicMessage created on first use, which
 * Clone copies and the writer overload emits after Name.
 */
using System;
using System.IO;
using Messaging;

namespace Eldelin.Msg.Metadata {
    public partial class BasicPerformerMetadata {
        /// <summary>
        /// One shared instance that is built once; changes made through it are seen by every caller
        /// of Empty.
        /// </summary>
        public static Eldelin.Msg.Metadata.BasicPerformerMetadata Empty { get { return Singleton.Instance; } }
        public string MessageTypeName { get { return GetType().FullName; }}
        internal class Singleton {
            private Singleton() {
            }
            public static Eldelin.Msg.Metadata.BasicPerformerMetadata Instance = new Eldelin.Msg.Metadata.BasicPerformerMetadata();
        }
    }
}

namespace Eldelin.Msg.Metadata {
    public partial class BasicPerformerMetadata  : Messaging.IBinaryMessage {
        Messaging.DynamicMessage _dynamicmessage;
        string _Name;
        public string Name { set { _Name=value; } get { return _Name; } }



        public virtual int TypeId { get {return 31;}}
        public virtual int SchemaId { get {return 2;}}
        public virtual void Serialize(System.IO.Stream s) {
// The single string is the whole binary form, and Deserialize reads it back from the same
// position.
BinaryMessageUtils.WriteString(Name, s);
        }
        public virtual void Deserialize(byte[] r,ref int pos) {
Name = BinaryMessageUtils.ReadString(r, ref pos);
        }
        public override string ToString() { return StringMessageWriter.MessageToStringForLog(this); }
        }
    public partial class BasicPerformerMetadata : Messaging.IMessage, System.ICloneable {
        public void SetField(string name,object value) {
            // An empty name throws before any comparison, and a name starting with N but not equal
            // to Name falls through to the dynamic store.
            switch(name[0]) {
            case 'N':
                if(name=="Name") {
                    string _v=(string)value; Name=_v; return;
                }

                break;
            }
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            _dynamicmessage.SetField(name,value);
        }
        public object Clone() {
            Eldelin.Msg.Metadata.BasicPerformerMetadata _c=new Eldelin.Msg.Metadata.BasicPerformerMetadata();
            _c.Name=Name;
            if (_dynamicmessage!=null) _c._dynamicmessage=(Messaging.DynamicMessage)(_dynamicmessage.Clone());
            return _c;
        }


        public void Serialize(Messaging.IMessageWriter writer) {
            writer.WriteField("Name",_Name);
            if (_dynamicmessage!=null) _dynamicmessage.Serialize(writer);
        }
        /// <summary>
        /// No declared field is an object, so every name is handed to the dynamic store.
        /// </summary>
        public Messaging.IMessage MakeObjectField(string name) {
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        public void Validate(string prefix) {
{
// Name is the only required field, and the message uses prefix as given, so a performer at index 0
// of an album validated with "/a" reports "/a[0]/MainPerformers/Name is missing".
if(_Name==null)
throw new System.FormatException(string.Format("Non-nullable field {0}/Name is missing",prefix));



}        }
        public void Clear() {
            _Name=null;
        }
    }
}
