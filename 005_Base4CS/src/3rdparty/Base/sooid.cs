/*
 * Immutable tagged identifier value made of a type byte, a payload kind (UTF-8 string, Guid or
 * binary) and the payload itself, packed into a 32-byte struct with explicit layout. Payloads of
 * up to 16 bytes live inline in an area that is read as a Guid, as an Int64 or as sixteen single
 * bytes. Longer payloads are held through one object reference, as either a string or a byte
 * array. Equality, hashing and ordering read those inline views directly, so the constructors
 * begin from a fully cleared struct or from a copy of an existing one. A value converts to an
 * array laid out as [type, kind, payload...], to text as "type:kind:data" and to lowercase hex of
 * that array, and each form parses back.
 */
using System;
using System.Runtime.InteropServices;

using System.Text;

namespace System
{
/// <summary>
/// sooid is an immutable structure. All sooids must be values. Sooids
/// should NEVER be allowed to be default(sooid); if they are,
/// the default() sooid is uninitialized (internally, IsInitialized is false).
/// 
/// payload format
///  
/// 0 == String encoded as UTF8 with no length or terminator
/// 1 == guid
/// 2 == binary blob
/// 
/// for sooids shorter than 16 bytes, the data will be directly stored in the 16byte data structure.
/// 
/// sooids longer than 16 bytes are stored behind an object pointer.
/// </summary>
[Serializable]
[StructLayout (LayoutKind.Explicit, Size=32)]
public struct Sooid : IFormattable,IComparable,IComparable<Sooid>,IEquatable<Sooid>
{
	public static readonly Sooid[] EmptySooids = new Sooid[0];
	/// <summary>
	/// Type 0, String and zero UTF-8 bytes take the inline path with _length 0, so IsEmpty is true
	/// for this value.
	/// </summary>
	public static readonly Sooid Empty = new Sooid(0, "");
	
	/// <summary>
	/// These values are written as the second byte of the array form and as the middle field of the
	/// text form.
	/// </summary>
	enum _DataType : byte {
		String = 0,
		Guid = 1,
		Binary = 2,
	}
	
	[FieldOffset(0)]
	private byte _type;
	
	[FieldOffset(1)]
	private _DataType _datatype;

	/// <summary>
	/// This is zero in default(Sooid) and is set to 1 by the constructors; IsInitialized and Equals
	/// test it.
	/// </summary>
	[FieldOffset(2)]
	private byte _isinitialized;
	
	/// <summary>
	/// This is the payload byte count, without the two header bytes; 16 or fewer means the payload
	/// is stored inline, more means it is held in _objptr.
	/// </summary>
	[FieldOffset(4)]
	private Int32  _length;

	/// <summary>
	/// This is used only when _length is over 16, and holds a string for String payloads or a
	/// byte[] for Binary payloads.
	/// </summary>
	[FieldOffset(8)]
	private object _objptr;
	
	/// <summary>
	/// _g0 covers all 16 inline bytes and _l0 covers the first 8, so an 8-byte payload can be
	/// compared or hashed as one long and a 16-byte payload as one Guid.
	/// </summary>
	[FieldOffset(16)]
	private Guid   _g0;
	
	[FieldOffset(16)]
	private Int64  _l0;
	
	[FieldOffset(16)]
	private byte _b0;
	
	[FieldOffset(17)]
	private byte _b1;

	[FieldOffset(18)]
	private byte _b2;

	[FieldOffset(19)]
	private byte _b3;
	
	[FieldOffset(20)]
	private byte _b4; 

	[FieldOffset(21)]                   
	private byte _b5;

	[FieldOffset(22)]
	private byte _b6;

	[FieldOffset(23)]
	private byte _b7;
	
	[FieldOffset(24)]
	private byte _b8;

	[FieldOffset(25)]
	private byte _b9;

	[FieldOffset(26)]
	private byte _ba;

	[FieldOffset(27)]
	private byte _bb;

	[FieldOffset(28)]
	private byte _bc;

	[FieldOffset(29)]
	private byte _bd;

	[FieldOffset(30)]
	private byte _be;

	[FieldOffset(31)]
	private byte _bf;

	/// <summary>
	/// The `as` cast yields null when _objptr holds a string rather than an array, and the same
	/// applies to _stringptr the other way round.
	/// </summary>
	private byte[] _bytesptr {
		get { return _objptr as byte[]; }
		set { _objptr = value; }
	}

	private string _stringptr {
		get { return _objptr as string; }
		set { _objptr = value; }
	}

    // these constructors copy their arguments
	public Sooid(byte type, Guid g) {
        // Clearing first zeroes the inline bytes past _length, which the 8- and 16-byte
        // comparisons in Equals, GetHashCode and CompareTo depend on.
        this = default(Sooid);

		_type = type;
		// A Guid payload always counts as 16 bytes, so ToArray returns 18 bytes for it.
		_length = 16;
		_datatype = _DataType.Guid;
		_g0 = g;
		_isinitialized=(byte)1;
	}

    // these constructors copy their arguments
	public Sooid(byte type, Int64 l) {
        this = default(Sooid);

		_type = type;
		_length = 8;
		// The value is stored as an 8-byte Binary payload with the most significant byte first;
		// for example 0x0102030405060708 puts 0x01 in _b0 and 0x08 in _b7, and LongData
		// reassembles it.
		_datatype = _DataType.Binary;

		_b0 = (byte)((l >> 56)&0xff);
		_b1 = (byte)((l >> 48)&0xff);
		_b2 = (byte)((l >> 40)&0xff);
		_b3 = (byte)((l >> 32)&0xff);
		_b4 = (byte)((l >> 24)&0xff);
		_b5 = (byte)((l >> 16)&0xff);
		_b6 = (byte)((l >>  8)&0xff);
		_b7 = (byte)((l      )&0xff);

		_isinitialized=(byte)1;
	}

    // this is sharing objptr
	public Sooid(byte type, Sooid s) {
		// Every field is copied, including the _objptr reference, so both values share the same
		// string or array and only the type byte differs.
		this = s;
		_type = type;
		_isinitialized=(byte)1;
	}
	
	public Sooid(byte type, string s) {
		// The inline-or-reference choice depends on the UTF-8 byte count, not on character count;
		// nine two-byte characters make 18 bytes and are held by reference.
		int byte_count = System.Text.Encoding.UTF8.GetByteCount(s);
		if(byte_count <= 16) {
			this = new Sooid(type, _DataType.String, System.Text.Encoding.UTF8.GetBytes(s));
		}
		else {
            this = default(Sooid);

			_length = byte_count;
			_type = type;
			_datatype = _DataType.String;
			// A long string is kept as the string object itself, and its bytes are produced again
			// on each call to _WritePayloadToArray.
			_stringptr = s;
		}
		
		_isinitialized=(byte)1;
	}
	
	/// <summary>
	/// This passes the whole array to the (byte[], int, int) constructor, which reads the type and
	/// kind from its first two bytes, the layout that ToArray produces.
	/// </summary>
	public Sooid(byte[] b) : this(b, 0, b.Length) {}
	/// <summary>
	/// The array is treated as a raw Binary payload with no header.
	/// </summary>
	public Sooid(byte type, byte[] b) : this(type, b, 0, b.Length) {}
	public Sooid(byte type, byte[] b, int off, int count) : this(type, _DataType.Binary, b, off, count) {}
	private Sooid(byte type, _DataType datatype, byte[] b) : this(type, datatype, b, 0, b.Length) {}

	// these are the only constructors that actually take an array and decode it
	private Sooid(byte type, _DataType datatype, byte[] b, int off, int count) {
        this = default(Sooid);

		_type = type;
		// Any kind byte other than 0, 1 or 2 throws InvalidOperationException, for example a
		// corrupt second byte in a decoded array.
		_ValidateDataType(datatype);
		_datatype = datatype;
		
		// A long payload is copied into a new array, or decoded into a new string, so the struct
		// does not keep a reference to the caller's array.
		if(count > 16) {
			_length = count;
			if(datatype == _DataType.String)
				_stringptr = System.Text.Encoding.UTF8.GetString (b, off, count);
			else {
				_bytesptr = new byte[count];
				System.Buffer.BlockCopy(b, off, _bytesptr, 0, count);
			}
		}
		else {
			_length = (byte)count;
			
			// The inline bytes are separate named fields and cannot be indexed, so each position
			// is routed through the switch.
			for(int i=0;i<count;i++) {				
				switch(i) {
					case 0:  _b0 = b[off]; break;
					case 1:  _b1 = b[off+1]; break;
					case 2:  _b2 = b[off+2]; break;
					case 3:  _b3 = b[off+3]; break;
					case 4:  _b4 = b[off+4]; break;
					case 5:  _b5 = b[off+5]; break;
					case 6:  _b6 = b[off+6]; break;
					case 7:  _b7 = b[off+7]; break;
					case 8:  _b8 = b[off+8]; break;
					case 9:  _b9 = b[off+9]; break;
					case 10: _ba = b[off+10]; break;
					case 11: _bb = b[off+11]; break;
					case 12: _bc = b[off+12]; break;
					case 13: _bd = b[off+13]; break;
					case 14: _be = b[off+14]; break;
					case 15: _bf = b[off+15]; break;
					default: throw new System.InvalidOperationException();
				}
			}
		}
		
		_isinitialized = (byte)1;
	}
	
	/// <summary>
	/// Any exception from the text parser gives false and an uninitialized value.
	/// </summary>
	public static bool TryParse(string s, out Sooid out_s) {
		try {
			out_s = new Sooid(s);
			return true;
		}
		catch {
			out_s = default(Sooid);
			return false;
		}
	}
	
	private void _ValidateDataType(_DataType datatype) {
		switch(datatype) {
		case _DataType.String:
		case _DataType.Binary:
		case _DataType.Guid:
			break;
		default:
			throw new InvalidOperationException("invalid datatype: " + datatype);
		}
	}
	
	/// <summary>
	/// The first byte gives the type, the second the kind, and the remaining count-2 bytes the
	/// payload; for example [5,2,0xAA,0xBB] gives type 5, Binary, with a 2-byte payload.
	/// </summary>
	public Sooid(byte[] b, int off, int count) : this(b[off], (_DataType)b[off+1], b, off+2, count-2) {
	}
	
	/// <summary>
	/// The data field is everything after the second colon, so it may itself contain colons:
	/// "3:0:a:b" gives type 3, String, with payload "a:b".
	/// </summary>
	public Sooid(string s) {
		int start = s.IndexOf(':');
		int start2 = s.IndexOf(':', start+1);
		
		if(start == -1 || start2 == -1)
			throw new System.FormatException();
		
		byte type = System.Byte.Parse(s.Substring(0, start));
		
		// An unknown kind number throws FormatException; a non-numeric type or kind field fails
		// inside byte.Parse.
		switch((_DataType)byte.Parse(s.Substring(start+1, start2-start-1))) {
		case _DataType.String:
			this = new Sooid(type, s.Substring(start2+1));
			break;
		case _DataType.Guid:
			this = new Sooid(type, new Guid(s.Substring(start2+1)));
			break;
		case _DataType.Binary:
			this = new Sooid(type, Convert.FromBase64String(s.Substring(start2+1)));
			break;
		default:
			throw new System.FormatException("invalid sooid '" + s + "'");
		}
	}

	/// <summary>
	/// The input is the hex text made by Encode, decoded through the array-form constructor; any
	/// failure gives false and an uninitialized value.
	/// </summary>
	public static bool TryDecode(string s, out Sooid sooid)
	{
		try
		{
			sooid = new Sooid(_FromBase16(s));
			return true;
		}
		catch
		{}

		sooid = default(Sooid);
		return false;
	}

	public static Sooid Decode(string s)
	{
		return new Sooid(_FromBase16(s));
	}
	
	public byte[] ToByteArray() { 
		return ToArray();
	}

	public byte[] ToArray() {
		if(!IsInitialized) throw new InvalidOperationException();
		
		_ValidateDataType(_datatype);

		// The result is two header bytes plus the payload, the same size that ArrayLength reports.
		var ret = new byte[_length + 2];
		ret[0] = _type;
		ret[1] = (byte)_datatype;
		
		_WritePayloadToArray(ret, 2);

		_ValidateDataType((_DataType) ret[1]);
		return ret;
	}

	/// <summary>
	/// This writes ArrayLength bytes starting at off, and unlike ToArray it does not check
	/// IsInitialized.
	/// </summary>
	public void CopyTo(byte[] arr, int off) {
		arr[off] = _type;
		arr[off+1] = (byte)_datatype;

		_WritePayloadToArray(arr, off+2);
	}

	public string StringData {
		get {
			if(!IsString) throw new InvalidOperationException("this sooid is " + _datatype + ", not String");
			
		    // A short string is decoded again from the inline bytes on each read.
		    if(_length <= 16) {
				var b = _GetPayloadAsArray();
				return System.Text.Encoding.UTF8.GetString(b, 0, b.Length);
			}
			else
				return _stringptr;
		}
	}

	public byte[] BinaryData {
		get {
			if(!IsBinary) throw new InvalidOperationException();
			
			// A short payload returns a fresh array, while a longer one returns the stored array
			// itself rather than a copy.
			if(_length <= 16)
				return _GetPayloadAsArray();
			else
				return _bytesptr;
		}
	}
	
	private byte[] _GetPayloadAsArray() {
		var arr = new byte[_length];
		_WritePayloadToArray(arr, 0);
		return arr;
	}
	
	private void _WritePayloadToArray(byte[] ret, int off) {
		// The Guid case comes first because its length of 16 would otherwise send it into the
		// inline byte loop.
		if(_datatype == _DataType.Guid) {
			System.Buffer.BlockCopy(_g0.ToByteArray(), 0, ret, off, 16);
			return;
		}
		
		// all short arrays are stored in-type
		if(_length <= 16) {
			for(int i=0;i<_length;i++) {
				switch(i) {
					case 0:  ret[off] = _b0; break;
					case 1:  ret[off+1] = _b1; break;
					case 2:  ret[off+2] = _b2; break;
					case 3:  ret[off+3] = _b3; break;
					case 4:  ret[off+4] = _b4; break;
					case 5:  ret[off+5] = _b5; break;
					case 6:  ret[off+6] = _b6; break;
					case 7:  ret[off+7] = _b7; break;
					case 8:  ret[off+8] = _b8; break;
					case 9:  ret[off+9] = _b9; break;
					case 10: ret[off+10] = _ba; break;
					case 11: ret[off+11] = _bb; break;
					case 12: ret[off+12] = _bc; break;
					case 13: ret[off+13] = _bd; break;
					case 14: ret[off+14] = _be; break;
					case 15: ret[off+15] = _bf; break;
					default: throw new InvalidOperationException();
				}
			}
		}
		else {
			switch(_datatype) {
			case _DataType.String:
				// This writes the string's full UTF-8 encoding, and _length was set to that byte
				// count when the value was constructed.
				System.Text.Encoding.UTF8.GetBytes(_stringptr, 0, _stringptr.Length, ret, off);
				break;
				
			case _DataType.Binary:
				System.Buffer.BlockCopy(_bytesptr, 0, ret, off, _length);
				break;
			
			default:
				throw new InvalidOperationException();
			}
		}
	}
	
	public int IntData {
		// This keeps the low 32 bits of LongData; for example 0x100000002 gives 2.
		get { return (int)LongData; }
	}
	
	public long LongData {
		get {
			// Only 8-byte Binary payloads are accepted, whether made by the Int64 constructor or
			// from any 8-byte array.
			if(!IsBinary || _length!=8) throw new InvalidOperationException();
			
			return ((long)_b0 << 56) | ((long)_b1 << 48) | ((long)_b2 << 40) | ((long)_b3 << 32) |
				((long)_b4 <<24) | ((long)_b5 << 16) | ((long)_b6 << 8) | (_b7);
		}
	}
	
	public Guid GuidData {
		get {
			if(!IsGuid) throw new InvalidOperationException("can't get guid from " + ToString());
			return _g0;
		}
	}
	
	/// <summary>
	/// Each byte is XORed into byte lanes 2, 3, 0, 1 in turn; for example [1,2] gives (1&lt;&lt;16)
	/// ^ (2&lt;&lt;24) = 0x02010000.
	/// </summary>
	static private int _GetHashCode(byte[] bytes) {
		int hashcode = 0;
		int shift = 2;
		foreach(var b in bytes) {
			hashcode ^= (b << (8*shift));
			shift = (shift + 1)%4;
		}
		return hashcode;
	}

	public override int GetHashCode() {
		if(!IsInitialized)
			return 0;

		// The type is shifted by 14 and the kind by 11, and these bits are XORed over the payload
		// hash.
		int typecode = (_type << 14) | ((byte)_datatype << 11);

		// Payloads of 8 bytes or fewer hash the first 8 inline bytes, and those up to 16 bytes
		// (Guid included) hash all 16; this relies on the zeroed padding.
		if(_length <= 8)
			return typecode ^ _l0.GetHashCode();
		if(_length <= 16) 
			return typecode ^ _g0.GetHashCode();

		switch(_datatype) {
		case _DataType.String:  
			return typecode ^ _stringptr.GetHashCode();
		case _DataType.Binary: 
			return typecode ^ _GetHashCode(_bytesptr);
		default: 
			throw new InvalidOperationException("invalid " + _datatype + " sooid");
		}
	}

	private string _DataToString() {
		switch(_datatype) {
		case _DataType.String: return this.StringData;
		case _DataType.Guid: return this.GuidData.ToString();
		case _DataType.Binary: return System.Convert.ToBase64String(this.BinaryData);
		default: throw new System.InvalidOperationException();
		}
	}
	
	public int ArrayLength {
		get { return _length+2; }
	}
	
	/// <summary>
	/// The format and the provider are ignored.
	/// </summary>
	public string ToString(string format, System.IFormatProvider formatProvider) {
		return ToString();
	}
	
	public override string ToString() {
		// An uninitialized value throws here, because StringData requires IsInitialized;
		// ToStringSafe handles that case.
		return String.Format("{0}:{1}:{2}", _type, (byte)_datatype, _DataToString());
	}

	public override bool Equals (object obj) {
		if (!(obj is Sooid))
			return false;
		
		return Equals ((Sooid) obj);
	}
	
	public Sooid WithType (byte type) { return new Sooid (type, this); }
	
	public int CompareTo (object obj) {
		// An argument that is not a Sooid throws on the cast.
		return CompareTo ((Sooid) obj);
	}

	public string ToStringSafe() {
		if(!IsInitialized)
			return "<uninitialized>";
		return ToString();
	}
	
	public bool IsInitialized { get { return _isinitialized!=0; } }
	public int Length { get { return _length; } }
	/// <summary>
	/// This is true for Sooid.Empty, that is type 0, the String kind and zero length.
	/// </summary>
	public bool IsEmpty { get { return IsInitialized && _type==0 && (byte)_datatype==0 && _length==0; } }

	public bool IsString { get { return IsInitialized && _datatype == _DataType.String; } }
	public bool IsBinary { get { return IsInitialized && _datatype == _DataType.Binary; } }
	public bool IsGuid { get { return IsInitialized && _datatype == _DataType.Guid; } }
	
	public byte Type { get { return _type; } }
	
	/// <summary>
	/// This returns the payload bytes without the two header bytes.
	/// </summary>
	public byte[] RawByteArray { get { return _GetPayloadAsArray(); } }

	/// <summary>
	/// The operator goes through Equals(Sooid), so two uninitialized values compare equal.
	/// </summary>
	public static bool operator ==(Sooid a, Sooid b) { return a.Equals(b); }
	public static bool operator !=(Sooid a, Sooid b) { return !(a==b); }

	public static string Encode(Sooid s)
	{
		// For example Sooid(1, "ab") gives the array [1,0,0x61,0x62], which encodes as "01006162".
		return _ToBase16(s.ToByteArray());
	}

	public string Encode()
	{
		return _ToBase16(this.ToByteArray());
	}

	public static Sooid Parse(string s)
	{ 
		return new Sooid(s);
	}
	
    private static byte[] _FromBase16(string s)
    {
        // Each byte needs two characters, so an odd length throws FormatException.
        if (s.Length % 2 != 0)
            throw new FormatException("Invalid Sooid '" + s + "'");

        var x = new byte[s.Length / 2];
        for (int i = 0; i < s.Length; i += 2)
        {
            byte b;
            // Only lowercase digits are accepted, so uppercase throws. The first character sets
            // the high nibble and the second is ORed in, so "7f" gives 112 | 15 = 127.
            switch (s[i])
            {
                case '0': b = 0; break;
                case '1': b = 16; break;
                case '2': b = 32; break;
                case '3': b = 48; break;
                case '4': b = 64; break;
                case '5': b = 80; break;
                case '6': b = 96; break;
                case '7': b = 112; break;
                case '8': b = 128; break;
                case '9': b = 144; break;
                case 'a': b = 160; break;
                case 'b': b = 176; break;
                case 'c': b = 192; break;
                case 'd': b = 208; break;
                case 'e': b = 224; break;
                case 'f': b = 240; break;
                default: throw new FormatException("Invalid Sooid '" + s + "'");
            }
            switch (s[i + 1])
            {
                case '0': break;
                case '1': b |= 1; break;
                case '2': b |= 2; break;
                case '3': b |= 3; break;
                case '4': b |= 4; break;
                case '5': b |= 5; break;
                case '6': b |= 6; break;
                case '7': b |= 7; break;
                case '8': b |= 8; break;
                case '9': b |= 9; break;
                case 'a': b |= 10; break;
                case 'b': b |= 11; break;
                case 'c': b |= 12; break;
                case 'd': b |= 13; break;
                case 'e': b |= 14; break;
                case 'f': b |= 15; break;
                default: throw new FormatException("Invalid Sooid '" + s + "'");
            }
            x[i / 2] = b;
        }

        return x;
    }

		private static string _chars = "0123456789abcdef";
    private static string _ToBase16(byte[] p)
    {
		    var sb = new System.Text.StringBuilder();
		    foreach(var by in p) {
			    // The high nibble is written first, so 0xA5 gives "a5".
			    int l = by >> 4 & 15;
			    int r = by & 15;
			    sb.Append (_chars[l]);
			    sb.Append (_chars[r]);
				}
				return sb.ToString();
    }

	/// <summary>
	/// Values are ordered by type, then kind, then length, then payload, so a shorter payload sorts
	/// first whatever its content.
	/// </summary>
	public int CompareTo (Sooid other) {
		if(_type < other._type) return -1;
		if(_type > other._type) return 1;
		
		if((byte)_datatype < (byte)other._datatype) return -1;
		if((byte)_datatype > (byte)other._datatype) return 1;
		
		if(_length < other._length) return -1;
		if(_length > other._length) return 1;
		
		// The first eight inline bytes are compared as one signed Int64 through the overlay, not
		// byte by byte.
		if(_length <= 8)
			return _l0.CompareTo(other._l0);	
		if(_length <= 16)
			return _g0.CompareTo(other._g0);
		// Long strings use string.CompareTo, which is culture-sensitive.
		if(_datatype == _DataType.String)
			return _stringptr.CompareTo(other._stringptr);
		if(_datatype == _DataType.Binary)
			return _Compare(_bytesptr, other._bytesptr);
		
		throw new InvalidOperationException();
	}
	
	private int _Compare(byte[] b1, byte[] b2)
	{
		// The lengths are already equal when CompareTo or Equals reaches this method; the bytes
		// are then compared as unsigned values, from first to last.
		if(b1.Length < b2.Length) return -1;
		if(b1.Length > b2.Length) return 1;
		
		for(var i = 0 ; i < b1.Length ; i++) {
			if(b1[i] < b2[i])
				return -1;
			if(b1[i] > b2[i])
				return 1;
		}
		
		return 0;
	}
	
	public bool Equals(Sooid other) {
		// Two uninitialized values are equal, and an uninitialized value is never equal to an
		// initialized one.
		if(!IsInitialized && !other.IsInitialized)
			return true;
		if(IsInitialized != other.IsInitialized)
			return false;
		
		if(other._type != _type)
			return false;
		if(other._datatype != _datatype)
			return false;
		if(other._length != _length)
			return false;
		
		if(_length <= 8)
			return _l0 == other._l0;
		if(_length <= 16)
			return _g0 == other._g0;
		if(_datatype == _DataType.String) 
			return _stringptr == other._stringptr;
		if(_datatype == _DataType.Binary)
			return _Compare(_bytesptr, other._bytesptr) == 0;
		
		throw new InvalidOperationException();
	}

	/// <summary>
	/// Type bytes of sooids that carry a service's own id as their string payload
	/// (the same values as Eldelin.SooidType.TidalTrack / TidalAlbum).
	/// </summary>
	public static class Tag {
		public const byte AlbumData = 166;
		public const byte TrackData = 168;
	}
}
}
