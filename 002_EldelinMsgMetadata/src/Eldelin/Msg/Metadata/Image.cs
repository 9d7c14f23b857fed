/*
 * Describes an image by an optional URL or raw bytes plus optional text, size, enum and identifier
 * fields. It works as a message with a binary stream form, a name-driven writer form and a
 * name-driven builder form. Every field is nullable and Validate checks nothing, so any
 * combination, an all-null image included, is accepted. Serialize(Stream) and Deserialize handle
 * the thirteen fields in one fixed order and write the three enums as nullable integers, while the
 * writer form skips null fields and writes enums by their names. Unknown field names, and object
 * fields of any name, go to a DynamicMessage created on first use.
 */
using System;
using Messaging;

namespace Eldelin.Msg.Metadata {
    public class Image : IBinaryMessage {
        public Image() {}
        public virtual int TypeId
        {
            get { return 26; }
        }
        public virtual int SchemaId
        {
            get { return 2; }
        }
        public static Image Empty
        {
            // Returns whatever Singleton.Instance holds, which starts as one instance shared by
            // every caller, so changes made to it are seen by all of them.
            get { return Singleton.Instance; }
        }
        internal class Singleton
        {
            public static Image Instance = new Image();
            private Singleton() {}
        }
        public string MessageTypeName
        {
            get { return GetType().FullName; }
        }
        private string _Url;
        public string Url
        {
            get
            {
                return _Url;
            }
            set
            {
                _Url = value;
            }
        }

        /// <summary>
        /// The array is stored and returned by reference, not copied, so a change made through
        /// either reference shows in both.
        /// </summary>
        private byte[] _Bytes;
        public byte[] Bytes
        {
            get
            {
                return _Bytes;
            }
            set
            {
                _Bytes = value;
            }
        }

        private string _Author;
        public string Author
        {
            get
            {
                return _Author;
            }
            set
            {
                _Author = value;
            }
        }

        private string _Copyright;
        public string Copyright
        {
            get
            {
                return _Copyright;
            }
            set
            {
                _Copyright = value;
            }
        }

        private string _Caption;
        public string Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                _Caption = value;
            }
        }

        /// <summary>
        /// A null enum field is absent in both serialized forms. A set value travels as its integer
        /// in the binary form and as its member name in the writer form; Type and Source follow the
        /// same rule.
        /// </summary>
        private ImageFormat? _Format;
        public System.Nullable<ImageFormat> Format
        {
            get
            {
                return _Format;
            }
            set
            {
                _Format = value;
            }
        }

        private int? _Width;
        public int? Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }

        private int? _Height;
        public int? Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
            }
        }

        private ImageType? _Type;
        public System.Nullable<ImageType> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        private int? _Quality;
        public int? Quality
        {
            get
            {
                return _Quality;
            }
            set
            {
                _Quality = value;
            }
        }

        private ImageSource? _Source;
        public System.Nullable<ImageSource> Source
        {
            get
            {
                return _Source;
            }
            set
            {
                _Source = value;
            }
        }

        /// <summary>
        /// The only 64-bit number here, written and read with the Long helpers instead of the
        /// Integer ones used for the other numbers.
        /// </summary>
        private long? _BrokerImageId;
        public Int64? BrokerImageId
        {
            get
            {
                return _BrokerImageId;
            }
            set
            {
                _BrokerImageId = value;
            }
        }

        private bool? _BrokerImageDoesNotExist;
        public Boolean? BrokerImageDoesNotExist
        {
            get
            {
                return _BrokerImageDoesNotExist;
            }
            set
            {
                _BrokerImageDoesNotExist = value;
            }
        }



        /// <summary>
        /// The order here must match Deserialize exactly, because the binary form keeps no field
        /// names and values are consumed by position. Each enum is cast to int?, so a null enum
        /// stays null and a set one is written as its underlying number.
        /// </summary>
        public virtual void Serialize(System.IO.Stream s)
        {
            BinaryMessageUtils.WriteOptionalString( Url,  s);
            BinaryMessageUtils.WriteOptionalByteArray( Bytes,  s);
            BinaryMessageUtils.WriteOptionalString( Author,  s);
            BinaryMessageUtils.WriteOptionalString( Copyright,  s);
            BinaryMessageUtils.WriteOptionalString( Caption,  s);
            BinaryMessageUtils.WriteOptionalInteger((int?) Format,  s);
            BinaryMessageUtils.WriteOptionalInteger( Width,  s);
            BinaryMessageUtils.WriteOptionalInteger( Height,  s);
            BinaryMessageUtils.WriteOptionalInteger((int?) Type,  s);
            BinaryMessageUtils.WriteOptionalInteger( Quality,  s);
            BinaryMessageUtils.WriteOptionalInteger((int?) Source,  s);
            BinaryMessageUtils.WriteOptionalLong( BrokerImageId,  s);
            BinaryMessageUtils.WriteOptionalBoolean( BrokerImageDoesNotExist,  s);
        }
        /// <summary>
        /// Reads the thirteen values in the order Serialize wrote them, advancing pos after each.
        /// The integer read for an enum is cast back with no range check, so an integer that names
        /// no member still yields an enum value.
        /// </summary>
        public virtual void Deserialize(byte[] r,
                ref int pos)
        {
            Url = BinaryMessageUtils.ReadOptionalString( r, ref pos);
            Bytes = BinaryMessageUtils.ReadOptionalByteArray( r, ref pos);
            Author = BinaryMessageUtils.ReadOptionalString( r, ref pos);
            Copyright = BinaryMessageUtils.ReadOptionalString( r, ref pos);
            Caption = BinaryMessageUtils.ReadOptionalString( r, ref pos);
            Format = (ImageFormat?) BinaryMessageUtils.ReadOptionalInteger( r, ref pos);
            Width = BinaryMessageUtils.ReadOptionalInteger( r, ref pos);
            Height = BinaryMessageUtils.ReadOptionalInteger( r, ref pos);
            Type = (ImageType?) BinaryMessageUtils.ReadOptionalInteger( r, ref pos);
            Quality = BinaryMessageUtils.ReadOptionalInteger( r, ref pos);
            Source = (ImageSource?) BinaryMessageUtils.ReadOptionalInteger( r, ref pos);
            BrokerImageId = BinaryMessageUtils.ReadOptionalLong( r, ref pos);
            BrokerImageDoesNotExist = BinaryMessageUtils.ReadOptionalBoolean( r, ref pos);
        }

        override public string ToString()
        {
            return StringMessageWriter.MessageToStringForLog(this);
        }

        private DynamicMessage _dynamicmessage;
        public void SetField(string name,
                object value)
        {           
            // Dispatches on the first letter to cut down string comparisons; several names share a
            // letter, as Bytes, BrokerImageId and BrokerImageDoesNotExist do. An empty name throws
            // IndexOutOfRangeException, and a value of the wrong boxed type throws
            // InvalidCastException.
            switch (name[0]) {
            case 'U':
                if (name == "Url") {
                    string s = (string) value;
                    Url = s;
                    return;
                }
                break;
            case 'B':
                if (name == "Bytes") {
                    byte[] s = (byte[]) value;
                    Bytes = s;
                    return;
                }
                // Expects a boxed Int64, so a boxed int fails the unboxing cast.
                if (name == "BrokerImageId") {
                    Int64 s = (Int64) value;
                    BrokerImageId = s;
                    return;
                }
                if (name == "BrokerImageDoesNotExist") {
                    Boolean s = (Boolean) value;
                    BrokerImageDoesNotExist = s;
                    return;
                }
                break;
            case 'A':
                if (name == "Author") {
                    string s = (string) value;
                    Author = s;
                    return;
                }
                break;
            case 'C':
                if (name == "Copyright") {
                    string s = (string) value;
                    Copyright = s;
                    return;
                }
                if (name == "Caption") {
                    string s = (string) value;
                    Caption = s;
                    return;
                }
                break;
            case 'F':
                if (name == "Format") {
                    // The enum fields go through EnumHelper.SetFieldParse, which is given the
                    // dynamic-message field by reference, and its result is cast to the enum type.
                    ImageFormat s = (ImageFormat) EnumHelper.SetFieldParse(name, typeof(ImageFormat), value, ref _dynamicmessage);
                    Format = s;
                    return;
                }
                break;
            case 'W':
                if (name == "Width") {
                    int s = (int) value;
                    Width = s;
                    return;
                }
                break;
            case 'H':
                if (name == "Height") {
                    int s = (int) value;
                    Height = s;
                    return;
                }
                break;
            case 'T':
                if (name == "Type") {
                    ImageType s = (ImageType) EnumHelper.SetFieldParse(name, typeof(ImageType), value, ref _dynamicmessage);
                    Type = s;
                    return;
                }
                break;
            case 'Q':
                if (name == "Quality") {
                    int s = (int) value;
                    Quality = s;
                    return;
                }
                break;
            case 'S':
                if (name == "Source") {
                    ImageSource s = (ImageSource) EnumHelper.SetFieldParse(name, typeof(ImageSource), value, ref _dynamicmessage);
                    Source = s;
                    return;
                }
                break;
			}
            // Names that match no case above fall through to the DynamicMessage, created on first
            // use.
            if (null == _dynamicmessage)
                _dynamicmessage = new DynamicMessage();
            _dynamicmessage.SetField(name, value);
        }

        /// <summary>
        /// Copies each field by assignment. Strings and nullable values are independent afterwards,
        /// but Bytes refers to the same array as the original; only the dynamic part is cloned
        /// separately.
        /// </summary>
        public object Clone()
        {
            Image result = new Image();
            result.Url = Url;
            result.Bytes = Bytes;
            result.Author = Author;
            result.Copyright = Copyright;
            result.Caption = Caption;
            result.Format = Format;
            result.Width = Width;
            result.Height = Height;
            result.Type = Type;
            result.Quality = Quality;
            result.Source = Source;
            result.BrokerImageId = BrokerImageId;
            result.BrokerImageDoesNotExist = BrokerImageDoesNotExist;
            if (null != _dynamicmessage)
                result._dynamicmessage = (DynamicMessage) _dynamicmessage.Clone();
            return result;
        }

        /// <summary>
        /// Writes only fields that hold a value, so a null field leaves no entry. For example,
        /// Width 640 is written as the int 640, while a Format is written as its member name rather
        /// than its number.
        /// </summary>
        public void Serialize(IMessageWriter writer)
        {
            if (_Url != null) {
                writer.WriteField("Url", (string) _Url);
            }
            if (_Bytes != null) {
                writer.WriteField("Bytes", (byte[]) _Bytes);
            }
            if (_Author != null) {
                writer.WriteField("Author", (string) _Author);
            }
            if (_Copyright != null) {
                writer.WriteField("Copyright", (string) _Copyright);
            }
            if (_Caption != null) {
                writer.WriteField("Caption", (string) _Caption);
            }
            if (_Format.HasValue) {
                // An enum whose member name is Messaging_Unknown is left out of the output, just
                // as a null one is.
                if ("Messaging_Unknown" != _Format.Value.ToString())
                    writer.WriteField("Format", (string) _Format.Value.ToString());
            }
            if (_Width.HasValue) {
                writer.WriteField("Width", (int) _Width);
            }
            if (_Height.HasValue) {
                writer.WriteField("Height", (int) _Height);
            }
            if (_Type.HasValue) {
                if ("Messaging_Unknown" != _Type.Value.ToString())
                    writer.WriteField("Type", (string) _Type.Value.ToString());
            }
            if (_Quality.HasValue) {
                writer.WriteField("Quality", (int) _Quality);
            }
            if (_Source.HasValue) {
                if ("Messaging_Unknown" != _Source.Value.ToString())
                    writer.WriteField("Source", (string) _Source.Value.ToString());
            }
            if (_BrokerImageId.HasValue) {
                writer.WriteField("BrokerImageId", (Int64) _BrokerImageId);
            }
            if (_BrokerImageDoesNotExist.HasValue) {
                writer.WriteField("BrokerImageDoesNotExist", (Boolean) _BrokerImageDoesNotExist);
            }
            if (null != _dynamicmessage)
                _dynamicmessage.Serialize(writer);
        }
        /// <summary>
        /// Image has no object fields of its own, so every name is handed to the DynamicMessage,
        /// which is created here if needed.
        /// </summary>
        public IMessage MakeObjectField(string name)
        {
            if (null == _dynamicmessage)
                _dynamicmessage = new DynamicMessage();
            return _dynamicmessage.MakeObjectField(name);
        }
        /// <summary>
        /// Empty because every field is optional, so there is nothing to reject.
        /// </summary>
        public void Validate(string prefix)
        {
        }

        /// <summary>
        /// Sets every field back to null and drops the dynamic part, which matches a new instance.
        /// </summary>
        public void Clear()
        {
            _Url = null;
            _Bytes = null;
            _Author = null;
            _Copyright = null;
            _Caption = null;
            _Format = null;
            _Width = null;
            _Height = null;
            _Type = null;
            _Quality = null;
            _Source = null;
            _BrokerImageId = null;
            _BrokerImageDoesNotExist = null;
            _dynamicmessage = null;
        }
    }
}
