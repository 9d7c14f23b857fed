/*
 * Holds whether streaming is allowed, plus optional start and end dates, and moves them between
 * binary form, named-field readers and an IMessageWriter. AllowStreaming is a required bool where
 * false is both the default and a real value, so Validate checks bit 1 of _setFlag0, which the
 * setter sets. The dates are nested objects: MakeObjectField creates them for a reader to fill,
 * Clone copies them, and Validate walks into whichever are present.
 */
using System;
using System.IO;
using Messaging;
using Eldelin.Msg.Common;

namespace Eldelin.Msg.Metadata {
    public partial class TidalTrackCopyright {
        public static Eldelin.Msg.Metadata.TidalTrackCopyright Empty { get { return Singleton.Instance; } }
        public string MessageTypeName { get { return GetType().FullName; }}
        internal class Singleton {
            private Singleton() {
            }
            public static Eldelin.Msg.Metadata.TidalTrackCopyright Instance = new Eldelin.Msg.Metadata.TidalTrackCopyright();
        }
    }
}

namespace Eldelin.Msg.Metadata {
    public partial class TidalTrackCopyright  : Messaging.IBinaryMessage {
        Messaging.DynamicMessage _dynamicmessage;
        uint _setFlag0;
        bool _AllowStreaming;
        /// <summary>
        /// Any assignment, including false, sets bit 1; reading the property never does.
        /// </summary>
        public bool AllowStreaming { set { _AllowStreaming=value; _setFlag0|=1u; } get { return _AllowStreaming; } }

        Eldelin.Msg.Common.DateTime _StreamingStartDate;
        public Eldelin.Msg.Common.DateTime StreamingStartDate { set { _StreamingStartDate=value; } get { return _StreamingStartDate; } }

        Eldelin.Msg.Common.DateTime _StreamingEndDate;
        public Eldelin.Msg.Common.DateTime StreamingEndDate { set { _StreamingEndDate=value; } get { return _StreamingEndDate; } }



        public virtual int TypeId { get {return 34;}}
        public virtual int SchemaId { get {return 2;}}
        public virtual void Serialize(System.IO.Stream s) {
// The bool is written whether or not it was ever set, so a never-set value goes out as false.
BinaryMessageUtils.WriteBoolean(AllowStreaming, s);
BinaryMessageUtils.WriteOptionalObject(StreamingStartDate, s);
BinaryMessageUtils.WriteOptionalObject(StreamingEndDate, s);
        }
        public virtual void Deserialize(byte[] r,ref int pos) {
AllowStreaming = BinaryMessageUtils.ReadBoolean(r, ref pos);
// Start is read before end, the order Serialize writes them; changing the order on only one side
// would put each date in the other's place.
StreamingStartDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
StreamingEndDate = (Eldelin.Msg.Common.DateTime)BinaryMessageUtils.ReadOptionalObject(1, 2, "Eldelin.Msg.Common.DateTime", r, ref pos);
        }
        public override string ToString() { return StringMessageWriter.MessageToStringForLog(this); }
        }
    public partial class TidalTrackCopyright : Messaging.IMessage, System.ICloneable {
        public void SetField(string name,object value) {
            switch(name[0]) {
            case 'A':
                if(name=="AllowStreaming") {
                    bool _v=(bool)value; AllowStreaming=_v; return;
                }

                break;
            // Both date names start with S, so both full comparisons sit under this case.
            case 'S':
                if(name=="StreamingStartDate") {
                    Eldelin.Msg.Common.DateTime _v=(Eldelin.Msg.Common.DateTime)value; StreamingStartDate=_v; return;
                }
                if(name=="StreamingEndDate") {
                    Eldelin.Msg.Common.DateTime _v=(Eldelin.Msg.Common.DateTime)value; StreamingEndDate=_v; return;
                }

                break;
            }
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            _dynamicmessage.SetField(name,value);
        }
        public object Clone() {
            Eldelin.Msg.Metadata.TidalTrackCopyright _c=new Eldelin.Msg.Metadata.TidalTrackCopyright();
            // Copying through the setter marks AllowStreaming as set in the copy, whatever the
            // original's bit.
            _c.AllowStreaming=AllowStreaming;
            if (_StreamingStartDate!=null) _c.StreamingStartDate=(Eldelin.Msg.Common.DateTime)(StreamingStartDate.Clone());
            if (_StreamingEndDate!=null) _c.StreamingEndDate=(Eldelin.Msg.Common.DateTime)(StreamingEndDate.Clone());
            if (_dynamicmessage!=null) _c._dynamicmessage=(Messaging.DynamicMessage)(_dynamicmessage.Clone());
            return _c;
        }


        public void Serialize(Messaging.IMessageWriter writer) {
            // AllowStreaming is always written, while each date appears only when it is non-null.
            writer.WriteField("AllowStreaming",_AllowStreaming);
            if (_StreamingStartDate!=null) writer.WriteObject("StreamingStartDate",_StreamingStartDate);
            if (_StreamingEndDate!=null) writer.WriteObject("StreamingEndDate",_StreamingEndDate);
            if (_dynamicmessage!=null) _dynamicmessage.Serialize(writer);
        }
        public Messaging.IMessage MakeObjectField(string name) {
            // Replaces any existing start date with a new empty one and returns it for the caller
            // to fill.
            if(name=="StreamingStartDate") {
                _StreamingStartDate=new Eldelin.Msg.Common.DateTime();
                return _StreamingStartDate;
            }
            if(name=="StreamingEndDate") {
                _StreamingEndDate=new Eldelin.Msg.Common.DateTime();
                return _StreamingEndDate;
            }
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }
        public void Validate(string prefix) {
{
// Fails when AllowStreaming was never assigned, even though the field then reads false. Dates that
// are present are then validated under the prefix plus their field name.
if((_setFlag0 & 1u)==0u)
throw new System.FormatException(string.Format("Non-nullable field {0}/AllowStreaming is missing",prefix));



}            
            if (_StreamingStartDate!=null) _StreamingStartDate.Validate(prefix+"/StreamingStartDate");
            if (_StreamingEndDate!=null) _StreamingEndDate.Validate(prefix+"/StreamingEndDate");
        }
        public void Clear() {
            _AllowStreaming=false;
            _StreamingStartDate=null;
            _StreamingEndDate=null;
        }
    }
}
