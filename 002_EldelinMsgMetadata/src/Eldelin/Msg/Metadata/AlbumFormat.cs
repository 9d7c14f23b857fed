/*
 * Holds one album's audio format (mixed flag, file format, sample rate, bit depth, channel count
 * and an optional MQA original rate) as a message with a binary form and a text form.
 * Serialize(Stream) and Deserialize write and read the fields in one fixed order, and
 * Serialize(IMessageWriter) produces the text form. Every public setter except
 * MQAOriginalSampleRate records a bit in _setFlag0, and Validate throws when one of those bits is
 * missing. SetField and MakeObjectField let a reader fill the message by field name, and names
 * they do not recognise go into a lazily created DynamicMessage that Clone and the text writer
 * carry along.
 */
using System;
using System.IO;
using Messaging;

namespace Eldelin.Msg.Metadata
{
    public class AlbumFormat : IBinaryMessage, IMessage, ICloneable
    {
        /// <summary>
        /// Catch-all for fields whose names SetField or MakeObjectField do not recognise. It stays
        /// null until the first such field arrives, and only the text Serialize emits it.
        /// </summary>
        private DynamicMessage _dynamicmessage;
        /// <summary>
        /// Bitmask of required fields that have been assigned: 0x1 IsMixed, 0x2 Format, 0x4
        /// SampleRate, 0x8 BitsPerSample, 0x10 Channels. Validate reads it because a value-type
        /// field cannot show absence by itself; a Channels of 0 looks the same as one never set.
        /// </summary>
        private UInt32 _setFlag0;
        private bool _IsMixed;
        private FileFormat _Format;
        private int _SampleRate;
        private int _BitsPerSample;
        private int _Channels;
        /// <summary>
        /// Nullable and left out of _setFlag0, so Validate accepts a message without it.
        /// </summary>
        private int? _MQAOriginalSampleRate;

        public AlbumFormat()
        {
        }

        public virtual int TypeId { get { return 36; } }
        public virtual int SchemaId { get { return 2; } }

        /// <summary>
        /// Returns the same shared instance on every call, held in the nested Singleton class.
        /// </summary>
        public static Eldelin.Msg.Metadata.AlbumFormat Empty
        {
            get { return Singleton.Instance; }
        }

        public string MessageTypeName
        {
            get { return GetType().FullName; }
        }

        public bool IsMixed
        {
            get { return _IsMixed; }
            set
            {
                _IsMixed = value;
                _setFlag0 |= 0x1;
            }
        }

        public FileFormat Format
        {
            get { return _Format; }
            set
            {
                _Format = value;
                _setFlag0 |= 0x2;
            }
        }

        public int SampleRate
        {
            get { return _SampleRate; }
            set
            {
                _SampleRate = value;
                _setFlag0 |= 0x4;
            }
        }

        public int BitsPerSample
        {
            get { return _BitsPerSample; }
            set
            {
                _BitsPerSample = value;
                _setFlag0 |= 0x8;
            }
        }

        public int Channels
        {
            get { return _Channels; }
            set
            {
                _Channels = value;
                _setFlag0 |= 0x10;
            }
        }

        public int? MQAOriginalSampleRate
        {
            get { return _MQAOriginalSampleRate; }
            set
            {
                _MQAOriginalSampleRate = value;
            }
        }

        /// <summary>
        /// Field order here is the wire layout and must match Deserialize exactly. Format goes out
        /// as its underlying integer, and fields held in _dynamicmessage are not written.
        /// </summary>
        public virtual void Serialize(Stream s)
        {
            BinaryMessageUtils.WriteBoolean(IsMixed, s);
            BinaryMessageUtils.WriteInteger((int)Format, s);
            BinaryMessageUtils.WriteInteger(SampleRate, s);
            BinaryMessageUtils.WriteInteger(BitsPerSample, s);
            BinaryMessageUtils.WriteInteger(Channels, s);
            BinaryMessageUtils.WriteOptionalInteger(MQAOriginalSampleRate, s);
        }

        /// <summary>
        /// Reads each field starting at pos and leaves pos just past the message. Assigning through
        /// the setters sets every required bit, so a fully read message passes Validate.
        /// </summary>
        public virtual void Deserialize(byte[] r, ref int pos)
        {
            IsMixed = BinaryMessageUtils.ReadBoolean(r, ref pos);
            Format = (FileFormat)BinaryMessageUtils.ReadInteger(r, ref pos);
            SampleRate = BinaryMessageUtils.ReadInteger(r, ref pos);
            BitsPerSample = BinaryMessageUtils.ReadInteger(r, ref pos);
            Channels = BinaryMessageUtils.ReadInteger(r, ref pos);
            MQAOriginalSampleRate = BinaryMessageUtils.ReadOptionalInteger(r, ref pos);
        }

        public override string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        public void SetField(string name, object value)
        {
            // The first character narrows the candidates before the full name comparison. An empty
            // name throws here because name[0] does not exist, and a name matching no case falls
            // through to the dynamic message.
            switch (name[0])
            {
            case 'I':
                if (name == "IsMixed")
                {
                    // A direct cast, so value must already be a boxed bool; any other type throws
                    // InvalidCastException.
                    var casted = (bool)value;
                    this.IsMixed = casted;
                    return;
                }
                break;
            case 'F':
                if (name == "Format")
                {
                    // Enum conversion is handed to EnumHelper, which also receives _dynamicmessage
                    // by reference and so can assign it.
                    var casted1 = (FileFormat)(object)EnumHelper.SetFieldParse(name, typeof(FileFormat), value, ref _dynamicmessage);
                    this.Format = casted1;
                    return;
                }
                break;
            case 'S':
                if (name == "SampleRate")
                {
                    // Unboxing needs exactly a boxed int; a boxed long or short throws
                    // InvalidCastException.
                    var casted2 = (int)value;
                    this.SampleRate = casted2;
                    return;
                }
                break;
            case 'B':
                if (name == "BitsPerSample")
                {
                    var casted3 = (int)value;
                    this.BitsPerSample = casted3;
                    return;
                }
                break;
            case 'C':
                if (name == "Channels")
                {
                    var casted4 = (int)value;
                    this.Channels = casted4;
                    return;
                }
                break;
            case 'M':
                if (name == "MQAOriginalSampleRate")
                {
                    var casted5 = (int)value;
                    this.MQAOriginalSampleRate = casted5;
                    return;
                }
                break;
            }
            // Created only on first need, so a message holding only known fields carries no extra
            // object.
            if (_dynamicmessage == null)
            {
                _dynamicmessage = new DynamicMessage();
            }
            _dynamicmessage.SetField(name, value);
        }

        /// <summary>
        /// Copies through the setters, so the copy's five required bits are set whatever the
        /// source's were. The dynamic message is cloned rather than shared, so later SetField calls
        /// on either object stay separate.
        /// </summary>
        public object Clone()
        {
            Eldelin.Msg.Metadata.AlbumFormat result = new Eldelin.Msg.Metadata.AlbumFormat();
            result.IsMixed = this.IsMixed;
            result.Format = this.Format;
            result.SampleRate = this.SampleRate;
            result.BitsPerSample = this.BitsPerSample;
            result.Channels = this.Channels;
            result.MQAOriginalSampleRate = this.MQAOriginalSampleRate;
            if (_dynamicmessage != null)
            {
                result._dynamicmessage = (DynamicMessage)_dynamicmessage.Clone();
            }
            return result;
        }

        public void Serialize(IMessageWriter writer)
        {
            writer.WriteField("IsMixed", _IsMixed);
            // Format is left out of the text output when its enum name is Messaging_Unknown; the
            // other value fields are always written.
            if (_Format.ToString() != "Messaging_Unknown")
            {
                writer.WriteField("Format", _Format.ToString());
            }
            writer.WriteField("SampleRate", _SampleRate);
            writer.WriteField("BitsPerSample", _BitsPerSample);
            writer.WriteField("Channels", _Channels);
            // An unset MQAOriginalSampleRate produces no field at all rather than a null entry.
            if (_MQAOriginalSampleRate.HasValue)
            {
                writer.WriteField("MQAOriginalSampleRate", _MQAOriginalSampleRate.Value);
            }
            if (_dynamicmessage != null)
            {
                _dynamicmessage.Serialize(writer);
            }
        }

        /// <summary>
        /// Every name goes to the dynamic message because this type has no nested message fields of
        /// its own.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (_dynamicmessage == null)
            {
                _dynamicmessage = new DynamicMessage();
            }
            return _dynamicmessage.MakeObjectField(name);
        }

        /// <summary>
        /// Checks the bits in declaration order and throws FormatException for the first one
        /// missing. With prefix "album" and Format unset, the message is "Non-nullable field
        /// album/Format is missing".
        /// </summary>
        public void Validate(string prefix)
        {
            if ((_setFlag0 & 0x1) == 0)
            {
                throw new System.FormatException(string.Format("Non-nullable field {0}/IsMixed is missing", prefix));
            }
            if ((_setFlag0 & 0x2) == 0)
            {
                throw new System.FormatException(string.Format("Non-nullable field {0}/Format is missing", prefix));
            }
            if ((_setFlag0 & 0x4) == 0)
            {
                throw new System.FormatException(string.Format("Non-nullable field {0}/SampleRate is missing", prefix));
            }
            if ((_setFlag0 & 0x8) == 0)
            {
                throw new System.FormatException(string.Format("Non-nullable field {0}/BitsPerSample is missing", prefix));
            }
            if ((_setFlag0 & 0x10) == 0)
            {
                throw new System.FormatException(string.Format("Non-nullable field {0}/Channels is missing", prefix));
            }
        }

        /// <summary>
        /// Resets the values to their defaults, with Format set to FileFormat.Flac, and drops any
        /// dynamic fields.
        /// </summary>
        public void Clear()
        {
            _IsMixed = false;
            _Format = FileFormat.Flac;
            _SampleRate = 0;
            _BitsPerSample = 0;
            _Channels = 0;
            _MQAOriginalSampleRate = default(int?);
            _dynamicmessage = null;
        }

        internal class Singleton
        {
            private Singleton()
            {
            }

            public static Eldelin.Msg.Metadata.AlbumFormat Instance = new Eldelin.Msg.Metadata.AlbumFormat();
        }
    }
}
