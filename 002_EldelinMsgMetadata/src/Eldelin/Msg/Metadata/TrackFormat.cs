/*
 * Describes an audio format by file format, sample rate, bits per sample, channel count and an
 * optional MQAOriginalSampleRate, and moves it between binary form, named-field readers and an
 * IMessageWriter. The four required fields are value types, so each setter sets its own bit in
 * _setFlag0, and Validate checks those bits rather than the values. The optional rate is an int?
 * and is written only when it has a value. Unknown names go to a DynamicMessage created on first
 * use.
 */
using System;
using System.IO;
using Messaging;

namespace Eldelin.Msg.Metadata {
    public partial class TrackFormat {
        public static Eldelin.Msg.Metadata.TrackFormat Empty { get { return Singleton.Instance; } }
        public string MessageTypeName { get { return GetType().FullName; }}
        internal class Singleton {
            private Singleton() {
            }
            public static Eldelin.Msg.Metadata.TrackFormat Instance = new Eldelin.Msg.Metadata.TrackFormat();
        }
    }
}

namespace Eldelin.Msg.Metadata {
    public partial class TrackFormat  : Messaging.IBinaryMessage {
        Messaging.DynamicMessage _dynamicmessage;
        /// <summary>
        /// The bits are 1 for Format, 2 for SampleRate, 4 for BitsPerSample and 8 for Channels;
        /// setting only Format and Channels leaves 1|8 = 9.
        /// </summary>
        uint _setFlag0;
        FileFormat _Format;
        public FileFormat Format { set { _Format=value; _setFlag0|=1u; } get { return _Format; } }

        int _SampleRate;
        public int SampleRate { set { _SampleRate=value; _setFlag0|=2u; } get { return _SampleRate; } }

        int _BitsPerSample;
        public int BitsPerSample { set { _BitsPerSample=value; _setFlag0|=4u; } get { return _BitsPerSample; } }

        int _Channels;
        public int Channels { set { _Channels=value; _setFlag0|=8u; } get { return _Channels; } }

        int? _MQAOriginalSampleRate;
        public int? MQAOriginalSampleRate { set { _MQAOriginalSampleRate=value; } get { return _MQAOriginalSampleRate; } }



        public virtual int TypeId { get {return 35;}}
        public virtual int SchemaId { get {return 2;}}
        public virtual void Serialize(System.IO.Stream s) {
// The five writes follow the order Deserialize reads them; Format goes out as its enum integer,
// and the last value is optional.
BinaryMessageUtils.WriteInteger((int)Format, s);
BinaryMessageUtils.WriteInteger(SampleRate, s);
BinaryMessageUtils.WriteInteger(BitsPerSample, s);
BinaryMessageUtils.WriteInteger(Channels, s);
BinaryMessageUtils.WriteOptionalInteger(MQAOriginalSampleRate, s);
        }
        public virtual void Deserialize(byte[] r,ref int pos) {
Format = (Eldelin.Msg.Metadata.FileFormat)BinaryMessageUtils.ReadInteger(r, ref pos);
SampleRate = BinaryMessageUtils.ReadInteger(r, ref pos);
BitsPerSample = BinaryMessageUtils.ReadInteger(r, ref pos);
Channels = BinaryMessageUtils.ReadInteger(r, ref pos);
// Reading through the setters sets all four bits, so a deserialized message passes Validate.
MQAOriginalSampleRate = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
        }
        public override string ToString() { return StringMessageWriter.MessageToStringForLog(this); }
        }
    public partial class TrackFormat : Messaging.IMessage, System.ICloneable {
        public void SetField(string name,object value) {
            switch(name[0]) {
            case 'F':
                if(name=="Format") {
                    Eldelin.Msg.Metadata.FileFormat _v=(Eldelin.Msg.Metadata.FileFormat)EnumHelper.SetFieldParse(name,typeof(Eldelin.Msg.Metadata.FileFormat),value,ref _dynamicmessage); Format=_v; return;
                }

                break;
            case 'S':
                if(name=="SampleRate") {
                    // The cast unboxes, so value must be a boxed int; a boxed long or a string
                    // throws InvalidCastException.
                    int _v=(int)value; SampleRate=_v; return;
                }

                break;
            case 'B':
                if(name=="BitsPerSample") {
                    int _v=(int)value; BitsPerSample=_v; return;
                }

                break;
            case 'C':
                if(name=="Channels") {
                    int _v=(int)value; Channels=_v; return;
                }

                break;
            case 'M':
                if(name=="MQAOriginalSampleRate") {
                    // Unboxing to int means a null value throws here, so SetField cannot clear the
                    // optional rate; only the property, Deserialize or Clear can.
                    int _v=(int)value; MQAOriginalSampleRate=_v; return;
                }

                break;
            }
            if(_dynamicmessage==null) {
                _dynamicmessage=new Messaging.DynamicMessage();
            }
            _dynamicmessage.SetField(name,value);
        }
        public object Clone() {
            Eldelin.Msg.Metadata.TrackFormat _c=new Eldelin.Msg.Metadata.TrackFormat();
            // Copying through the setters marks all four required fields as set in the copy,
            // whatever the original's bits.
            _c.Format=Format;
            _c.SampleRate=SampleRate;
            _c.BitsPerSample=BitsPerSample;
            _c.Channels=Channels;
            _c.MQAOriginalSampleRate=MQAOriginalSampleRate;
            if (_dynamicmessage!=null) _c._dynamicmessage=(Messaging.DynamicMessage)(_dynamicmessage.Clone());
            return _c;
        }


        public void Serialize(Messaging.IMessageWriter writer) {
            // Format is written by its member name and skipped when that name is
            // "Messaging_Unknown"; the three integers are always written, zeros included.
            if (_Format.ToString()!="Messaging_Unknown") writer.WriteField("Format",_Format.ToString());
            writer.WriteField("SampleRate",_SampleRate);
            writer.WriteField("BitsPerSample",_BitsPerSample);
            writer.WriteField("Channels",_Channels);
            if (_MQAOriginalSampleRate.HasValue) writer.WriteField("MQAOriginalSampleRate",_MQAOriginalSampleRate.Value);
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
if((_setFlag0 & 1u)==0u)
throw new System.FormatException(string.Format("Non-nullable field {0}/Format is missing",prefix));



}

{
// With flags 9, this test finds 9 & 2 = 0 and throws for SampleRate before BitsPerSample is
// checked, so the first missing field in this order is the one reported.
if((_setFlag0 & 2u)==0u)
throw new System.FormatException(string.Format("Non-nullable field {0}/SampleRate is missing",prefix));



}

{
if((_setFlag0 & 4u)==0u)
throw new System.FormatException(string.Format("Non-nullable field {0}/BitsPerSample is missing",prefix));



}

{
if((_setFlag0 & 8u)==0u)
throw new System.FormatException(string.Format("Non-nullable field {0}/Channels is missing",prefix));



}
        }
        public void Clear() {
            // Resets the values directly rather than through the setters; Format returns to Flac
            // and the integers to 0.
            _Format=Eldelin.Msg.Metadata.FileFormat.Flac;
            _SampleRate=0;
            _BitsPerSample=0;
            _Channels=0;
            _MQAOriginalSampleRate=null;
        }
    }
}
