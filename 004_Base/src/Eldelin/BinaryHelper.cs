/*
 * Encodes and decodes a compact binary record format: fixed-width numbers, length-prefixed UTF-8
 * or ASCII strings, sooids and byte arrays, counted lists, GUIDs, dates and variable-length "flex"
 * integers. Each reader has an array form, which moves a caller-owned ref offset past the bytes it
 * used, and most also have a Stream form that reads the same bytes from the stream's current
 * position. Skip methods advance the same way without building a value. Nothing in the data marks
 * which type comes next, so readers must be called in exactly the order and variant the writers
 * used. Absence is encoded in three ways depending on the variant: a length of -1, a leading flag
 * byte, or a sentinel value (NaN, a negative number, or byte 2 for booleans).
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Base;

namespace Eldelin
{
    /// <summary>
    /// Holds no state beyond the two encoders, so calls are independent; the only position carried
    /// between calls is the caller's ref int or the stream's own position.
    /// </summary>
    public static class BinaryHelper
    {
        /// <summary>
        /// UTF-8 encoder for ReadString and WriteString; length prefixes count its bytes, not
        /// characters, so "é" is written as prefix 2 followed by two bytes.
        /// </summary>
        static readonly Encoding __utf8 = System.Text.Encoding.UTF8;

        /// <summary>
        /// ASCII encoder for the ASCII string pair; on writing, .NET's ASCII encoding turns
        /// characters above 0x7F into '?', so such text does not come back unchanged.
        /// </summary>
        static readonly Encoding __ascii = System.Text.Encoding.ASCII;

        // Sooids

        public static void SkipSooid(byte[] arr, ref int pos)
        {
            // A sooid is stored as a 4-byte length followed by that many bytes; skipping reads the
            // length and jumps over the payload.
            int l = ReadInteger(arr, ref pos);
            pos += l;
        }

        public static Sooid ReadSooid(byte[] arr, ref int pos)
        {
            int l = ReadInteger(arr, ref pos);
            // The Sooid is built from the source array, the payload start and its length; pos
            // moves past the payload only after construction, so the constructor receives the
            // offset of the first payload byte.
            Sooid s = new Sooid(arr, pos, l);
            pos += l;
            return s;
        }
        
        public static Sooid ReadSooid(Stream s)
        {
            int l = ReadInteger(s);
            // The stream form reads into a buffer of exactly l bytes; ReadExactly throws
            // EndOfStreamException if the stream ends first, so a short sooid is never returned.
            byte[] sooid = new byte[l];
            s.ReadExactly(sooid, 0, l);
            return new Sooid(sooid);
        }

        // Strings

        public static void SkipString(byte[] arr, ref int pos)
        {
            // A length of zero or below has no payload; -1 marks a null written by
            // WriteOptionalString, so only the 4-byte prefix is consumed.
            int l = ReadInteger(arr, ref pos);
            if (l > 0)
                pos += l;
        }

        public static void SkipString(Stream s)
        {
            int l = ReadInteger(s);

            // Seek works only on a seekable stream; on one that cannot seek, Stream.Seek throws
            // NotSupportedException.
            if (l > 0)
                s.Seek(l, SeekOrigin.Current);
        }

        public static string ReadASCIIString(byte[] arr, ref int pos)
        {
            int l = ReadInteger(arr, ref pos);
            // Negative means null and zero means empty; in both cases pos has already moved past
            // the prefix and no payload is read. Example: a prefix of 3 followed by three bytes
            // moves pos by 7 in total.
            if (l < 0)
                return null;
            if (l == 0)
                return "";
            string s = __ascii.GetString(arr, pos, l);
            pos += l;
            return s;
        }

        public static string ReadString(byte[] arr, ref int pos)
        {
            // Same layout as the ASCII reader, so a prefix of -1, 0 or n gives null, "" or n
            // decoded bytes.
            int l = ReadInteger(arr, ref pos);

            if (l < 0)
                return null;

            if (l == 0)
                return "";

            // GetString decodes exactly l bytes starting at pos; with the default Encoding.UTF8,
            // malformed sequences become U+FFFD replacement characters instead of throwing.
            string s = __utf8.GetString(arr, pos, l);
            pos += l;
            return s;
        }

        public static string ReadString(Stream s)
        {
            int l = ReadInteger(s);

            if (l < 0)
                return null;

            if (l == 0)
                return "";

            // The zero-length case has already returned, so this buffer is only allocated for a
            // real payload, and it is filled completely before decoding.
            byte[] b = new byte[l];

            s.ReadExactly(b, 0, l);

            return __utf8.GetString(b);
        }

        // Optional strings

        public static void SkipOptionalString(byte[] arr, ref int pos)
        {
            // The optional-string layout is identical to the plain one, so both forms delegate;
            // the difference lies only in the writers, where WriteOptionalString can emit the -1
            // that WriteString cannot.
            SkipString(arr, ref pos);
        }

        public static void SkipOptionalString(Stream s)
        {
            SkipString(s);
        }

        public static string ReadOptionalString(byte[] arr, ref int pos)
        {
            return ReadString(arr, ref pos);
        }

        public static string ReadOptionalString(Stream s)
        {
            return ReadString(s);
        }

        // Booleans

        public static void SkipBoolean(byte[] arr, ref int pos)
        {
            // Booleans take exactly one byte in both the plain and the optional encoding.
            ++pos;
        }

        public static void SkipBoolean(Stream s)
        {
            s.Seek(1, SeekOrigin.Current);
        }

        public static bool ReadBoolean(byte[] arr, ref int pos)
        {
            // Any nonzero byte reads as true, so 0 and 1 from WriteBoolean round-trip and other
            // values are also accepted as true.
            return arr[pos++] != 0;
        }

        public static bool ReadBoolean(Stream s)
        {
            // At end of stream, Stream.ReadByte returns -1, which is also nonzero and gives true.
            return (s.ReadByte() != 0);
        }

        // Optional booleans

        public static bool? ReadOptionalBoolean(byte[] arr, ref int pos)
        {
            // Three-state byte that matches WriteOptionalBoolean: 0 is false, 1 is true, and
            // anything else, including the writer's 2, is null.
            byte b = arr[pos++];

            switch (b)
            {
                case 0:
                    return false;
                case 1:
                    return true;
                default:
                    return null;
            }
        }

        public static bool? ReadOptionalBoolean(Stream s)
        {
            // The cast turns ReadByte's end-of-stream -1 into 255, which falls to the default
            // branch and yields null.
            byte b = (byte)s.ReadByte();

            switch (b)
            {
                case 0:
                    return false;
                case 1:
                    return true;
                default:
                    return null;
            }
        }

        public static void SkipOptionalBoolean(byte[] arr, ref int pos)
        {
            // An optional boolean is one byte, like a plain one, so skipping it is the same
            // single-step advance.
            ++pos;
        }

        // Integers

        public static uint ReadUInteger(byte[] arr, ref int pos)
        {
            // Bytes are combined least significant first whatever the host byte order. The top
            // byte shifted by 24 can set the int sign bit, and the cast to uint keeps every bit:
            // FF FF FF FF becomes int -1 and is returned as 4294967295.
            int u = arr[pos] | (arr[pos + 1] << 8) | (arr[pos + 2] << 16) | (arr[pos + 3] << 24);
            pos += 4;
            return (uint)u;
        }

        public static uint ReadUInteger(Stream s)
        {
            byte[] bytes = new byte[4];
            s.ReadExactly(bytes, 0, 4);
            // BitConverter uses the host byte order, so this matches the array reader's
            // least-significant-first assembly on little-endian machines.
            return BitConverter.ToUInt32(bytes, 0);
        }

        public static int ReadInteger(byte[] arr, ref int pos)
        {
            // Same least-significant-first assembly as ReadUInteger. This signed 4-byte value is
            // also the length and count prefix read by every string, sooid, byte-array and list
            // method here.
            int i = arr[pos] | (arr[pos + 1] << 8) | (arr[pos + 2] << 16) | (arr[pos + 3] << 24);
            pos += 4;
            return i;
        }

        public static int ReadInteger(Stream s)
        {
            byte[] bytes = new byte[4];
            s.ReadExactly(bytes, 0, 4);
            return BitConverter.ToInt32(bytes, 0);
        }

        public static ulong ReadULong(byte[] arr, ref int pos)
        {
            // Each byte is widened to ulong before shifting; C# masks an int shift count to 5
            // bits, so shifting a value promoted only to int by 32 would act as a shift of 0.
            ulong l = ((ulong)arr[pos] | ((ulong)arr[pos + 1] << 8) | ((ulong)arr[pos + 2] << 16) | ((ulong)arr[pos + 3] << 24) |
                ((ulong)arr[pos + 4] << 32) | ((ulong)arr[pos + 5] << 40) | ((ulong)arr[pos + 6] << 48) | ((ulong)arr[pos + 7] << 56));
            pos += 8;
            return l;
        }

        public static ulong ReadULong(Stream s)
        {
            byte[] bytes = new byte[8];
            s.ReadExactly(bytes, 0, 8);
            return BitConverter.ToUInt64(bytes, 0);
        }

        // Longs

        public static void SkipLong(byte[] arr, ref int pos)
        {
            // Longs are a fixed 8 bytes with no prefix.
            pos += 8;
        }

        public static long ReadLong(byte[] arr, ref int pos)
        {
            // Same widened assembly as ReadULong; the cast to long keeps the bits, so eight FF
            // bytes read as -1.
            ulong l = ((ulong)arr[pos] | ((ulong)arr[pos + 1] << 8) | ((ulong)arr[pos + 2] << 16) | ((ulong)arr[pos + 3] << 24) |
                ((ulong)arr[pos + 4] << 32) | ((ulong)arr[pos + 5] << 40) | ((ulong)arr[pos + 6] << 48) | ((ulong)arr[pos + 7] << 56));
            pos += 8;
            return (long)l;
        }

        public static long ReadLong(Stream s)
        {
            byte[] bytes = new byte[8];
            s.ReadExactly(bytes, 0, 8);
            return BitConverter.ToInt64(bytes, 0);
        }

        // Integers

        public static void SkipInteger(byte[] arr, ref int pos)
        {
            // Plain integers are a fixed 4 bytes, unlike the flag-prefixed optional ones that
            // SkipOptionalInteger handles.
            pos += 4;
        }

        public static void SkipInteger(Stream s)
        {
            s.Seek(4, SeekOrigin.Current);
        }

        // Doubles

        public static void SkipDouble(byte[] arr, ref int pos)
        {
            // Doubles are a fixed 8 bytes.
            pos += 8;
        }

        public static void SkipDouble(Stream s)
        {
            s.Seek(8, SeekOrigin.Current);
        }

        public static double ReadDouble(byte[] arr, ref int pos)
        {
            // The bytes are not assembled by hand here: BitConverter reads 8 bytes at pos in host
            // byte order and throws if fewer than 8 remain.
            double d = BitConverter.ToDouble(arr, pos);
            pos += 8;
            return d;
        }

        public static double ReadDouble(Stream s)
        {
            byte[] bytes = new byte[8];
            s.ReadExactly(bytes, 0, 8);
            return BitConverter.ToDouble(bytes, 0);
        }

        public static double? ReadOptionalValidDouble(byte[] arr, ref int pos)
        {
            // NaN stands for absent, matching WriteOptionalValidDouble, which writes NaN for null;
            // 8 bytes are always consumed, and a real NaN value reads back as null.
            double d = ReadDouble(arr, ref pos);

            if (Double.IsNaN(d))
                return null;

            return d;
        }

        public static double? ReadOptionalValidDouble(Stream s)
        {
            double d = ReadDouble(s);

            if (Double.IsNaN(d))
                return null;

            return d;
        }

        public static double? ReadOptionalDouble(byte[] arr, ref int pos)
        {
            // Flag-prefixed variant: one boolean byte, then 8 value bytes only when the flag is
            // set, so a null takes 1 byte and a value takes 9.
            if (ReadBoolean(arr, ref pos))
                return ReadDouble(arr, ref pos);

            return null;
        }

        public static double? ReadOptionalDouble(Stream s)
        {
            if (ReadBoolean(s))
                return ReadDouble(s);

            return null;
        }

        // Floats

        public static float ReadFloat(byte[] arr, ref int pos)
        {
            // Floats are 4 bytes, read in host byte order like doubles.
            float f = BitConverter.ToSingle(arr, pos);
            pos += 4;
            return f;
        }

        public static float ReadFloat(Stream s)
        {
            byte[] bytes = new byte[4];
            s.ReadExactly(bytes, 0, 4);
            return BitConverter.ToSingle(bytes, 0);
        }

        public static float? ReadOptionalValidFloat(byte[] arr, ref int pos)
        {
            // Same NaN-for-absent rule as the double version, always consuming 4 bytes.
            float f = ReadFloat(arr, ref pos);

            if (Single.IsNaN(f))
                return null;

            return f;
        }

        public static float? ReadOptionalValidFloat(Stream s)
        {
            float f = ReadFloat(s);

            if (Single.IsNaN(f))
                return null;

            return f;
        }

        public static float? ReadOptionalFloat(byte[] arr, ref int pos)
        {
            // Flag byte, then 4 value bytes only when it is set.
            if (ReadBoolean(arr, ref pos))
                return ReadFloat(arr, ref pos);

            return null;
        }

        public static float? ReadOptionalFloat(Stream s)
        {
            if (ReadBoolean(s))
                return ReadFloat(s);

            return null;
        }

        public static long? ReadOptionalPositiveLong(byte[] arr, ref int pos)
        {
            // Any negative value, not only the writer's -1, reads as null, while zero is a present
            // value; all 8 bytes are consumed either way.
            long l = ReadLong(arr, ref pos);
            if (l < 0)
                return null;
            return l;
        }

        public static long? ReadOptionalPositiveLong(Stream s)
        {
            long l = ReadLong(s);
            if (l < 0)
                return null;
            return l;
        }

        public static int? ReadOptionalPositiveInteger(byte[] arr, ref int pos)
        {
            // Same sign-as-absence rule on a fixed 4-byte integer.
            int i = ReadInteger(arr, ref pos);
            if (i < 0)
                return null;
            return i;
        }

        public static int? ReadOptionalPositiveInteger(Stream s)
        {
            int i = ReadInteger(s);
            if (i < 0)
                return null;
            return i;
        }

        public static void SkipOptionalInteger(byte[] arr, ref int pos)
        {
            // Mirrors WriteOptionalInteger: the flag byte is always consumed, and the 4 value
            // bytes only when the flag is set.
            if (ReadBoolean(arr, ref pos))
                pos += 4;
        }

        public static void SkipOptionalInteger(Stream s)
        {
            // Reading the flag consumes its byte; the seek then jumps the value only when one was
            // written.
            if (ReadBoolean(s))
                s.Seek(4, SeekOrigin.Current);
        }

        public static int? ReadOptionalInteger(byte[] arr, ref int pos)
        {
            // Flag byte, then a 4-byte signed value when set.
            if (ReadBoolean(arr, ref pos))
                return ReadInteger(arr, ref pos);

            return null;
        }

        public static uint? ReadOptionalUInteger(byte[] arr, ref int pos)
        {
            // Flag byte, then a 4-byte unsigned value when set.
            if (ReadBoolean(arr, ref pos))
                return ReadUInteger(arr, ref pos);

            return null;
        }

        public static int? ReadOptionalInteger(Stream s)
        {
            if (ReadBoolean(s))
                return ReadInteger(s);

            return null;
        }

        // Optional sooids

        public static Sooid? ReadOptionalSooid(byte[] arr, ref int pos)
        {
            // Unlike the flag-prefixed optionals, absence here is a negative length (the -1 from
            // WriteOptionalSooid); a zero length still produces a Sooid built from no bytes.
            int l = ReadInteger(arr, ref pos);
            if (l < 0)
                return null;
            Sooid s = new Sooid(arr, pos, l);
            pos += l;
            return s;
        }

        public static Sooid? ReadOptionalSooid(Stream s)
        {
            // Stream form of the same rule: a negative length returns null after the 4-byte
            // prefix, otherwise exactly l bytes are read.
            int l = ReadInteger(s);
            if (l < 0)
                return null;
            byte[] sooid = new byte[l];
            s.ReadExactly(sooid, 0, l);
            return new Sooid(sooid);
        }

        // Lists

        public static void SkipSooidList(byte[] arr, ref int pos)
        {
            // A sooid list is a 4-byte count followed by that many length-prefixed sooids, so
            // skipping must read each element's length in turn; a count of zero or below skips
            // nothing more.
            int l = ReadInteger(arr, ref pos);
            for (int i = 0; i < l; ++i)
                SkipSooid(arr, ref pos);
        }

        public static Sooid[] ReadSooidList(byte[] arr, ref int pos)
        {
            int l = ReadInteger(arr, ref pos);
            // An empty list returns EmptyArray<Sooid>.Instance instead of allocating; a negative
            // count reaches new Sooid[l], which throws OverflowException.
            if (l == 0)
                return EmptyArray<Sooid>.Instance;

            Sooid[] s = new Sooid[l];
            for (int i = 0; i < l; ++i)
                s[i] = ReadSooid(arr, ref pos);

            return s;
        }

        public static Sooid[] ReadSooidList(Stream s)
        {
            // Same count-then-elements layout, read from the stream one sooid at a time.
            int l = ReadInteger(s);
            if (l == 0)
                return EmptyArray<Sooid>.Instance;
            Sooid[] sa = new Sooid[l];
            for (int i = 0; i < l; ++i)
                sa[i] = ReadSooid(s);
            return sa;
        }

        public static void SkipStringList(byte[] arr, ref int pos)
        {
            // Each element goes through SkipString, so null elements (length -1) consume only
            // their prefix.
            int l = ReadInteger(arr, ref pos);

            for (int i = 0; i < l; ++i)
                SkipString(arr, ref pos);
        }

        public static void SkipStringList(Stream s)
        {
            int l = ReadInteger(s);
            for (int i = 0; i < l; ++i)
                SkipString(s);
        }

        public static string[] ReadStringList(byte[] arr, ref int pos)
        {
            // Elements use ReadString, so an element stored with length -1 comes back as a null
            // entry in the array.
            int l = ReadInteger(arr, ref pos);
            if (l == 0)
                return EmptyArray<string>.Instance;

            string[] s = new string[l];
            for (int i = 0; i < l; ++i)
                s[i] = ReadString(arr, ref pos);

            return s;
        }

        public static string[] ReadStringList(Stream s)
        {
            // Same count-then-strings layout as the array form, with null entries kept.
            int l = ReadInteger(s);
            if (l == 0)
                return EmptyArray<string>.Instance;
            string[] sa = new string[l];
            for (int i = 0; i < l; ++i)
                sa[i] = ReadString(s);
            return sa;
        }

        public static double[] ReadDoubleList(byte[] arr, ref int pos)
        {
            // A count, then 8 bytes per element: three doubles take 4 + 24 = 28 bytes.
            int l = ReadInteger(arr, ref pos);
            if (l == 0)
                return EmptyArray<double>.Instance;

            double[] s = new double[l];
            for (int i = 0; i < l; ++i)
                s[i] = ReadDouble(arr, ref pos);

            return s;
        }

        public static double[] ReadDoubleList(Stream s)
        {
            int l = ReadInteger(s);
            if (l == 0)
                return EmptyArray<double>.Instance;

            double[] a = new double[l];

            for (int i = 0; i < l; ++i)
                a[i] = ReadDouble(s);

            return a;
        }

        public static int[] ReadIntegerList(byte[] arr, ref int pos)
        {
            // A count, then 4 bytes per element: five integers take 4 + 20 = 24 bytes.
            int l = ReadInteger(arr, ref pos);
            if (l == 0)
                return EmptyArray<int>.Instance;

            int[] ia = new int[l];

            for (int i = 0; i < l; ++i)
                ia[i] = ReadInteger(arr, ref pos);

            return ia;
        }

        public static int[] ReadIntegerList(Stream s)
        {
            int l = ReadInteger(s);
            if (l == 0)
                return EmptyArray<int>.Instance;

            int[] a = new int[l];

            for (int i = 0; i < l; ++i)
                a[i] = ReadInteger(s);

            return a;
        }

        public static long[] ReadLongArray(byte[] arr, ref int pos)
        {
            // A count, then 8 bytes per element, read with ReadLong.
            int l = ReadInteger(arr, ref pos);

            if (l == 0)
                return EmptyArray<long>.Instance;

            long[] a = new long[l];

            for (int i = 0; i < l; ++i)
                a[i] = ReadLong(arr, ref pos);

            return a;
        }

        public static long[] ReadLongArray(Stream s)
        {
            int l = ReadInteger(s);

            if (l == 0)
                return EmptyArray<long>.Instance;

            long[] a = new long[l];

            for (int i = 0; i < l; ++i)
                a[i] = ReadLong(s);

            return a;
        }

        public static long? ReadOptionalLong(byte[] arr, ref int pos)
        {
            // Flag byte, then 8 bytes when set; the same layout also carries optional dates.
            if (ReadBoolean(arr, ref pos))
                return ReadLong(arr, ref pos);

            return null;
        }

        public static long? ReadOptionalLong(Stream s)
        {
            if (ReadBoolean(s))
                return ReadLong(s);

            return null;
        }

        public static void SkipOptionalLong(byte[] arr, ref int pos)
        {
            // Consumes 1 byte for an absent value and 9 for a present one.
            if (ReadBoolean(arr, ref pos))
                pos += 8;
        }

        // Writers

        public static void WriteASCIIString(String p, Stream ms)
        {
            // The prefix is the encoded byte count, which for ASCII equals the character count. p
            // must not be null, since GetBytes throws ArgumentNullException, so this writer never
            // emits the -1 that ReadASCIIString reads as null.
            byte[] arr = __ascii.GetBytes(p);
            WriteInteger(arr.Length, ms);
            ms.Write(arr, 0, arr.Length);
        }

        public static void WriteSooid(Sooid sooid, Stream ms)
        {
            // The length goes before the bytes so that ReadSooid knows how many to take.
            byte[] arr = sooid.ToArray();
            WriteInteger(arr.Length, ms);
            ms.Write(arr, 0, arr.Length);
        }

        public static void WriteString(String p, Stream ms)
        {
            // The prefix is the UTF-8 byte count: "aé" writes 3 and then three bytes.
            byte[] arr = __utf8.GetBytes(p);
            WriteInteger(arr.Length, ms);
            ms.Write(arr, 0, arr.Length);
        }

        public static void WriteOptionalString(String p, Stream ms)
        {
            // null writes only -1 and an empty string writes only 0; ReadString keeps them apart,
            // returning null and "" respectively.
            if (p == null)
            {
                WriteInteger(-1, ms);
            }
            else
            {
                WriteString(p, ms);
            }
        }

        public static void WriteOptionalSooid(Sooid? nullable, Stream ms)
        {
            // Absence is a -1 length with no payload, the same marker ReadOptionalSooid tests with
            // l < 0.
            if (nullable.HasValue)
                WriteSooid(nullable.Value, ms);
            else
                WriteInteger(-1, ms);
        }

        public static void WriteOptionalBoolean(bool? p, Stream ms)
        {
            // Byte 2 encodes null; the readers treat any byte other than 0 and 1 as null.
            if (p.HasValue)
                ms.WriteByte((byte)(p.Value ? 1 : 0));
            else
                ms.WriteByte(2);
        }

        public static void WriteBoolean(bool p, Stream ms)
        {
            ms.WriteByte((byte)(p ? 1 : 0));
        }

        public static void WriteSooidList(IList<Sooid> list, Stream ms)
        {
            // Count is taken once up front and written as the 4-byte prefix, then each element is
            // written with its own length.
            int n = list.Count;
            WriteInteger(n, ms);
            for (int i = 0; i < n; ++i)
                WriteSooid(list[i], ms);
        }

        public static void WriteSooidList(Sooid[] list, Stream ms)
        {
            // Same layout as the IList overload, so ReadSooidList reads the output of either one.
            int n = list.Length;
            WriteInteger(n, ms);
            for (int i = 0; i < n; ++i)
                WriteSooid(list[i], ms);
        }

        public static void WriteOptionalLong(long? nullable, Stream ms)
        {
            // The flag is written before the value because ReadOptionalLong reads the flag first
            // to decide whether 8 more bytes follow.
            if (nullable.HasValue)
            {
                WriteBoolean(true, ms);
                WriteLong(nullable.Value, ms);
            }
            else
            {
                WriteBoolean(false, ms);
            }
        }

        public static void WriteOptionalPositiveLong(long? nullable, Stream ms)
        {
            // Sentinel form with no flag: null becomes -1 in the 8 bytes, so any negative value
            // passed in also reads back as null through ReadOptionalPositiveLong.
            WriteLong(nullable ?? -1, ms);
        }

        public static void WriteOptionalPositiveInteger(int? nullable, Stream ms)
        {
            // Same sentinel rule in 4 bytes, paired with ReadOptionalPositiveInteger.
            WriteInteger(nullable ?? -1, ms);
        }

        public static void WriteOptionalInteger(int? nullable, Stream ms)
        {
            // Flag, then the 4-byte value only when present; ReadOptionalInteger reads them in
            // that order.
            if (nullable.HasValue)
            {
                WriteBoolean(true, ms);
                WriteInteger(nullable.Value, ms);
            }
            else
            {
                WriteBoolean(false, ms);
            }
        }

        public static void WriteOptionalUInteger(uint? nullable, Stream ms)
        {
            // Flag, then the 4-byte unsigned value only when present.
            if (nullable.HasValue)
            {
                WriteBoolean(true, ms);
                WriteUInteger(nullable.Value, ms);
            }
            else
            {
                WriteBoolean(false, ms);
            }
        }

        public static void WriteStringList(String[] list, Stream ms)
        {
            // Elements go through WriteString, which throws on a null element, so a list holding
            // nulls cannot be written here even though ReadStringList can return them.
            int n = list.Length;
            WriteInteger(n, ms);
            for (int i = 0; i < n; ++i)
                WriteString(list[i], ms);
        }

        public static void WriteDoubleList(double[] list, Stream ms)
        {
            // Count, then 8 bytes per element.
            int n = list.Length;
            WriteInteger(n, ms);
            for (int i = 0; i < n; ++i)
                WriteDouble(list[i], ms);
        }

        public static void WriteIntegerList(int[] list, Stream ms)
        {
            // Count, then 4 bytes per element.
            int n = list.Length;
            WriteInteger(n, ms);
            for (int i = 0; i < n; ++i)
                WriteInteger(list[i], ms);
        }

        public static void WriteLongArray(long[] p, Stream ms)
        {
            // Count, then 8 bytes per element, matching ReadLongArray.
            int n = p.Length;
            WriteInteger(n, ms);
            for (int i = 0; i < n; ++i)
                WriteLong(p[i], ms);
        }

        public static void WriteUInteger(uint p, Stream ms)
        {
            // GetBytes yields 4 bytes in host byte order; the array readers expect the least
            // significant byte first.
            var b = BitConverter.GetBytes(p);
            ms.Write(b, 0, b.Length);
        }

        public static void WriteInteger(int p, Stream ms)
        {
            // Writes every length and count prefix in this class as well as plain integers.
            var b = BitConverter.GetBytes(p);
            ms.Write(b, 0, b.Length);
        }

        public static void WriteULong(ulong p, Stream ms)
        {
            // 8 bytes in host byte order.
            var b = BitConverter.GetBytes(p);
            ms.Write(b, 0, b.Length);
        }

        public static void WriteLong(long p, Stream ms)
        {
            // 8 bytes in host byte order; WriteDateTime and the optional-long writers also go
            // through here.
            var b = BitConverter.GetBytes(p);
            ms.Write(b, 0, b.Length);
        }

        public static void WriteOptionalByteArray(byte[] p, Stream ms)
        {
            // Same layout as WriteByteArray: -1 for null, otherwise the length and the bytes.
            if (p == null)
            {
                WriteInteger(-1, ms);
            }
            else
            {
                WriteInteger(p.Length, ms);
                ms.Write(p, 0, p.Length);
            }
        }

        public static void WriteByteBufferAndRelease(ByteBuffer p, Stream ms)
        {
            if (p == null)
            {
                WriteInteger(-1, ms);
            }
            else
            {
                // Only the first Length bytes of Data are written, so Data may be longer than the
                // payload.
                WriteInteger(p.Length, ms);
                ms.Write(p.Data, 0, p.Length);
                // Release is reached only for a non-null buffer and only after Write has returned;
                // if Write throws, it is not called.
                p.Release();
            }
        }

        public static void WriteByteBuffer(ByteBuffer p, Stream ms)
        {
            // Same layout as WriteByteBufferAndRelease, but the buffer is left as it is.
            if (p == null)
            {
                WriteInteger(-1, ms);
            }
            else
            {
                WriteInteger(p.Length, ms);
                ms.Write(p.Data, 0, p.Length);
            }
        }

        public static void WriteByteArray(byte[] p, Stream ms)
        {
            // null writes -1 and an empty array writes 0 with no payload; the readers return null
            // and an empty array for these.
            if (p == null)
            {
                WriteInteger(-1, ms);
            }
            else
            {
                WriteInteger(p.Length, ms);
                ms.Write(p, 0, p.Length);
            }
        }

        public static void WriteOptionalValidFloat(float? nullable, Stream ms)
        {
            // Sentinel form: null is written as NaN in the 4 bytes, which ReadOptionalValidFloat
            // turns back into null.
            WriteFloat(nullable ?? Single.NaN, ms);
        }

        public static void WriteOptionalFloat(float? nullable, Stream ms)
        {
            // Flag, then 4 bytes only when present.
            if (nullable.HasValue)
            {
                WriteBoolean(true, ms);
                WriteFloat(nullable.Value, ms);
            }
            else
            {
                WriteBoolean(false, ms);
            }
        }

        public static void WriteFloat(float p, Stream ms)
        {
            // 4 bytes in host byte order.
            var b = BitConverter.GetBytes(p);
            ms.Write(b, 0, b.Length);
        }

        public static void WriteOptionalValidDouble(double? nullable, Stream ms)
        {
            // Sentinel form: null is written as NaN in 8 bytes.
            WriteDouble(nullable ?? Double.NaN, ms);
        }

        public static void WriteOptionalDouble(double? nullable, Stream ms)
        {
            // Flag, then 8 bytes only when present.
            if (nullable.HasValue)
            {
                WriteBoolean(true, ms);
                WriteDouble(nullable.Value, ms);
            }
            else
            {
                WriteBoolean(false, ms);
            }
        }

        public static void WriteDouble(double p, Stream ms)
        {
            // 8 bytes in host byte order.
            var b = BitConverter.GetBytes(p);
            ms.Write(b, 0, b.Length);
        }

        public static byte[] ReadOptionalByteArray(byte[] r, ref int pos)
        {
            // The payload is copied into a new array, so the result shares no storage with r; a
            // length of 0 gives an empty array, not null.
            int l = ReadInteger(r, ref pos);
            if (l < 0)
                return null;
            byte[] d = new byte[l];
            Array.Copy(r, pos, d, 0, l);
            pos += l;
            return d;
        }

        public static ByteBuffer ReadByteBuffer(byte[] r, ref int pos)
        {
            int l = ReadInteger(r, ref pos);
            if (l < 0)
                return null;
            // ByteBuffer.Get receives exactly l, only l bytes are copied into Data starting at
            // index 0, and pos moves past the payload only after the copy.
            var bb = ByteBuffer.Get(l, false);
            Array.Copy(r, pos, bb.Data, 0, l);
            pos += l;
            return bb;
        }

        public static byte[] ReadByteArray(byte[] r, ref int pos)
        {
            // Same behavior as ReadOptionalByteArray: -1 gives null, and otherwise a fresh copy of
            // l bytes.
            int l = ReadInteger(r, ref pos);
            if (l < 0)
                return null;
            byte[] d = new byte[l];
            Array.Copy(r, pos, d, 0, l);
            pos += l;
            return d;
        }

        public static ByteBuffer ReadByteBuffer(Stream s)
        {
            int l = ReadInteger(s);
            if (l < 0)
                return null;
            // Fills exactly l bytes of the pooled buffer's Data from the stream, or throws if the
            // stream ends early.
            var bb = ByteBuffer.Get(l, false);
            s.ReadExactly(bb.Data, 0, l);
            return bb;
        }

        public static byte[] ReadByteArray(Stream s)
        {
            int l = ReadInteger(s);
            if (l < 0)
                return null;
            // Reads exactly l bytes into a new array; a length of 0 gives an empty array.
            byte[] d = new byte[l];
            s.ReadExactly(d, 0, l);
            return d;
        }

        public static void WriteOptionalGuid(Guid? guid, Stream ms)
        {
            // Flag, then the 16 GUID bytes only when present.
            if (guid.HasValue)
            {
                WriteBoolean(true, ms);
                WriteGuid(guid.Value, ms);
            }
            else
            {
                WriteBoolean(false, ms);
            }
        }

        public static Guid? ReadOptionalGuid(byte[] r, ref int pos)
        {
            // Reads the flag first and the 16 GUID bytes only when it is set.
            if (ReadBoolean(r, ref pos))
                return ReadGuid(r, ref pos);
            return null;
        }

        public static Guid? ReadOptionalGuid(Stream s)
        {
            if (ReadBoolean(s))
                return ReadGuid(s);
            return null;
        }

        public static void WriteGuid(Guid guid, Stream ms)
        {
            // ToByteArray gives 16 bytes in Guid's own field layout, and new Guid(byte[]) in the
            // readers takes the same layout, so values round-trip.
            var data = guid.ToByteArray();
            ms.Write(data, 0, 16);
        }

        public static Guid ReadGuid(byte[] r, ref int pos)
        {
            // A separate 16-byte buffer is needed because new Guid(byte[]) requires an array of
            // exactly 16 bytes.
            byte[] buf = new byte[16];
            Array.Copy(r, pos, buf, 0, 16);
            pos += 16;
            return new Guid(buf);
        }

        public static Guid ReadGuid(Stream s)
        {
            byte[] buf = new byte[16];
            s.ReadExactly(buf, 0, 16);
            return new Guid(buf);
        }

        public static void WriteGuidList(IList<Guid> list, Stream ms)
        {
            // Count, then 16 bytes per GUID: two GUIDs take 4 + 32 = 36 bytes.
            int n = list.Count;
            WriteInteger(n, ms);
            for (int i = 0; i < n; ++i)
                WriteGuid(list[i], ms);
        }
        public static Guid[] ReadGuidList(byte[] arr, ref int pos)
        {
            int l = ReadInteger(arr, ref pos);
            // An empty list returns EmptyArray<Guid>.Instance; a negative count makes new Guid[l]
            // throw OverflowException.
            if (l == 0)
                return EmptyArray<Guid>.Instance;

            var s = new Guid[l];
            for (int i = 0; i < l; ++i)
                s[i] = ReadGuid(arr, ref pos);

            return s;
        }

        public static Guid[] ReadGuidList(Stream s)
        {
            int l = ReadInteger(s);
            // Same count-then-elements layout, read 16 bytes at a time from the stream.
            if (l == 0)
                return EmptyArray<Guid>.Instance;

            var sa = new Guid[l];
            for (int i = 0; i < l; ++i)
                sa[i] = ReadGuid(s);

            return sa;
        }

        public static DateTime ReadDateTime(byte[] arr, ref int pos)
        {
            // ToBinary and FromBinary pack the ticks and the DateTimeKind into one 64-bit value,
            // stored as a plain 8-byte long.
            return DateTime.FromBinary(ReadLong(arr, ref pos));
        }

        public static DateTime ReadDateTime(Stream s)
        {
            return DateTime.FromBinary(ReadLong(s));
        }

        public static void WriteDateTime(DateTime dt, Stream s)
        {
            // Counterpart of ReadDateTime: the ToBinary value is written as an ordinary long.
            WriteLong(dt.ToBinary(), s);
        }

        public static DateTime? ReadOptionalDateTime(byte[] arr, ref int pos)
        {
            // Reuses the flag-prefixed long layout: a false flag means null, otherwise the 8 bytes
            // go to FromBinary.
            long? l = ReadOptionalLong(arr, ref pos);
            if (!l.HasValue)
                return null;
            return DateTime.FromBinary(l.Value);
        }

        public static void SkipOptionalDateTime(byte[] arr, ref int pos)
        {
            // The layout matches an optional long, so the same skip applies.
            SkipOptionalLong(arr, ref pos);
        }

        public static void WriteOptionalDateTime(DateTime? dt, Stream s)
        {
            // null becomes a single false flag byte; otherwise the flag is followed by the
            // ToBinary value.
            WriteOptionalLong(dt == null ? (long?)null : dt.Value.ToBinary(), s);
        }

        public static byte ReadByte(byte[] arr, ref int pos)
        {
            // A single raw byte with no prefix or flag.
            return arr[pos++];
        }

        public static void WriteByte(Byte b, Stream s)
        {
            s.WriteByte(b);
        }

        public static void WriteFlexInt(int i, Stream s)
        {
            // Big-endian base-128: the value is split into 7-bit groups, most significant first,
            // and every byte but the last sets 0x80 to signal that more follow. Casting to uint
            // sends negative ints to the 5-byte form. Example: 300 lies between 128 and 16383, so
            // it writes 0x80 | (300 >> 7) = 0x82 and then 300 & 0x7F = 0x2C.
            uint ui = (uint)i;
            if (ui <= 127)
            {
                s.WriteByte((byte)ui);
            }
            else if (ui <= 16383)
            {
                // The byte cast drops everything above the low 8 bits while 0x80 fills the top
                // bit, so each byte keeps exactly the 7-bit group at its shift.
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else if (ui <= 2097151)
            {
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else if (ui <= 268435455)
            {
                s.WriteByte((byte)(0x80 | (ui >> 21)));
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else
            {
                // Above 268435455 (28 bits), the first group ui >> 28 holds the top 4 bits, so -1
                // writes 0x8F, 0xFF, 0xFF, 0xFF, 0x7F.
                s.WriteByte((byte)(0x80 | (ui >> 28)));
                s.WriteByte((byte)(0x80 | (ui >> 21)));
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
        }

        public static void WriteFlexInt(int i, byte[] buf, ref int pos)
        {
            // Same encoding written into buf; the caller must leave up to 5 bytes free at pos,
            // because writing past the end throws IndexOutOfRangeException.
            uint ui = (uint)i;
            if (ui <= 127)
            {
                buf[pos++] = (byte)ui;
            }
            else if (ui <= 16383)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else if (ui <= 2097151)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else if (ui <= 268435455)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 21));
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else
            {
                buf[pos++] = (byte)(0x80 | (ui >> 28));
                buf[pos++] = (byte)(0x80 | (ui >> 21));
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
        }

        public static int ReadFlexInt(byte[] buf, ref int pos)
        {
            // Takes 7 bits per byte and shifts left before each further byte, until a byte without
            // 0x80 ends the value. Tracing 0x82 0x2C: ret = 2, the shift gives 256, OR 44 gives
            // 300, and pos advances by 2. The 5-byte form of -1 builds 0xFFFFFFFF, which the final
            // cast turns back into -1.
            uint ret = 0;
            while (true)
            {
                byte b = buf[pos++];
                ret = ret | (uint)(b & 0x7F);
                if ((b & 0x80) == 0)
                    break;
                ret = ret << 7;
            }
            return (int)ret;
        }

        public static void WriteFlexLong(long i, Stream s)
        {
            // Same 7-bit big-endian scheme for 64-bit values: up to 268435455 it writes the same 1
            // to 4 bytes as WriteFlexInt; larger non-negative values take 9 bytes starting with ui
            // >> 56, and negative inputs, which become ulongs above 9223372036854775807, take 10
            // bytes starting with ui >> 63.
            ulong ui = (ulong)i;
            if (ui <= 127)
            {
                s.WriteByte((byte)ui);
            }
            else if (ui <= 16383)
            {
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else if (ui <= 2097151)
            {
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else if (ui <= 268435455)
            {
                s.WriteByte((byte)(0x80 | (ui >> 21)));
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else if (ui <= 7)
            {
                s.WriteByte((byte)(0x80 | (ui >> 28)));
                s.WriteByte((byte)(0x80 | (ui >> 21)));
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else if (ui <= 1023)
            {
                s.WriteByte((byte)(0x80 | (ui >> 35)));
                s.WriteByte((byte)(0x80 | (ui >> 28)));
                s.WriteByte((byte)(0x80 | (ui >> 21)));
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else if (ui <= 131071)
            {
                s.WriteByte((byte)(0x80 | (ui >> 42)));
                s.WriteByte((byte)(0x80 | (ui >> 35)));
                s.WriteByte((byte)(0x80 | (ui >> 28)));
                s.WriteByte((byte)(0x80 | (ui >> 21)));
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else if (ui <= 16777215)
            {
                s.WriteByte((byte)(0x80 | (ui >> 49)));
                s.WriteByte((byte)(0x80 | (ui >> 42)));
                s.WriteByte((byte)(0x80 | (ui >> 35)));
                s.WriteByte((byte)(0x80 | (ui >> 28)));
                s.WriteByte((byte)(0x80 | (ui >> 21)));
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else if (ui <= 9223372036854775807)
            {
                // Nine 7-bit groups hold 63 bits, enough for any non-negative long; 268435456
                // writes 0x80 four times, then 0x81, three more 0x80 and a final 0x00.
                s.WriteByte((byte)(0x80 | (ui >> 56)));
                s.WriteByte((byte)(0x80 | (ui >> 49)));
                s.WriteByte((byte)(0x80 | (ui >> 42)));
                s.WriteByte((byte)(0x80 | (ui >> 35)));
                s.WriteByte((byte)(0x80 | (ui >> 28)));
                s.WriteByte((byte)(0x80 | (ui >> 21)));
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
            else
            {
                // ui >> 63 is the sign bit, so for any negative input the first of these ten bytes
                // is 0x81.
                s.WriteByte((byte)(0x80 | (ui >> 63)));
                s.WriteByte((byte)(0x80 | (ui >> 56)));
                s.WriteByte((byte)(0x80 | (ui >> 49)));
                s.WriteByte((byte)(0x80 | (ui >> 42)));
                s.WriteByte((byte)(0x80 | (ui >> 35)));
                s.WriteByte((byte)(0x80 | (ui >> 28)));
                s.WriteByte((byte)(0x80 | (ui >> 21)));
                s.WriteByte((byte)(0x80 | (ui >> 14)));
                s.WriteByte((byte)(0x80 | (ui >> 7)));
                s.WriteByte((byte)(0x7F & (ui)));
            }
        }

        public static void WriteFlexLong(long i, byte[] buf, ref int pos)
        {
            // Same encoding as the stream overload written into buf; up to 10 bytes may be needed
            // from pos.
            ulong ui = (ulong)i;
            if (ui <= 127)
            {
                buf[pos++] = (byte)ui;
            }
            else if (ui <= 16383)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else if (ui <= 2097151)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else if (ui <= 268435455)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 21));
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else if (ui <= 7)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 28));
                buf[pos++] = (byte)(0x80 | (ui >> 21));
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else if (ui <= 1023)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 35));
                buf[pos++] = (byte)(0x80 | (ui >> 28));
                buf[pos++] = (byte)(0x80 | (ui >> 21));
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else if (ui <= 131071)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 42));
                buf[pos++] = (byte)(0x80 | (ui >> 35));
                buf[pos++] = (byte)(0x80 | (ui >> 28));
                buf[pos++] = (byte)(0x80 | (ui >> 21));
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else if (ui <= 16777215)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 49));
                buf[pos++] = (byte)(0x80 | (ui >> 42));
                buf[pos++] = (byte)(0x80 | (ui >> 35));
                buf[pos++] = (byte)(0x80 | (ui >> 28));
                buf[pos++] = (byte)(0x80 | (ui >> 21));
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else if (ui <= 9223372036854775807)
            {
                buf[pos++] = (byte)(0x80 | (ui >> 56));
                buf[pos++] = (byte)(0x80 | (ui >> 49));
                buf[pos++] = (byte)(0x80 | (ui >> 42));
                buf[pos++] = (byte)(0x80 | (ui >> 35));
                buf[pos++] = (byte)(0x80 | (ui >> 28));
                buf[pos++] = (byte)(0x80 | (ui >> 21));
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
            else
            {
                buf[pos++] = (byte)(0x80 | (ui >> 63));
                buf[pos++] = (byte)(0x80 | (ui >> 56));
                buf[pos++] = (byte)(0x80 | (ui >> 49));
                buf[pos++] = (byte)(0x80 | (ui >> 42));
                buf[pos++] = (byte)(0x80 | (ui >> 35));
                buf[pos++] = (byte)(0x80 | (ui >> 28));
                buf[pos++] = (byte)(0x80 | (ui >> 21));
                buf[pos++] = (byte)(0x80 | (ui >> 14));
                buf[pos++] = (byte)(0x80 | (ui >> 7));
                buf[pos++] = (byte)(0x7F & (ui));
            }
        }

        public static long ReadFlexLong(byte[] buf, ref int pos)
        {
            // Same accumulation as ReadFlexInt on a ulong. In the 10-byte negative form, the
            // leading group's 1 is shifted nine times by 7 into bit 63, so the cast to long
            // restores the sign.
            ulong ret = 0;
            while (true)
            {
                ulong b = buf[pos++];
                ret = ret | (uint)(b & 0x7F);
                if ((b & 0x80) == 0)
                    break;
                ret = ret << 7;
            }
            return (long)ret;
        }
    }
}
