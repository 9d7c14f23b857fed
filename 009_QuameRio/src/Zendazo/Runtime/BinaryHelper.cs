/*
 * Reads and writes the primitive values of a flat binary format: each Read method takes a byte
 * array and a position passed by ref, returns one value and advances the position past it, and
 * each Write method appends the same bytes to a stream. Numbers go through BitConverter, so their
 * byte order is that of the running machine. Absent values are marked in four ways: a leading
 * boolean byte, a -1 length or value, a NaN float, or the byte 2 for an optional boolean. Nothing
 * records which method wrote a field, so readers must call the matching Read methods in the same
 * order.
 */
using System;
using System.IO;
using System.Text;

namespace Zendazo.Runtime
{
  public static class BinaryHelper
  {
    static readonly Encoding __utf8 = Encoding.UTF8;

    public static string ReadString(byte[] arr, ref int pos) {
      // A negative length, as WriteOptionalString writes for null, returns null without consuming
      // more bytes; otherwise len UTF-8 bytes follow, for example prefix 3 then "abc".
      int len = BinaryHelper.ReadInteger(arr, ref pos);
      if(len < 0) {
        return null;
      }
      string s = __utf8.GetString(arr, pos, len);
      pos += len;
      return s;
    }
    /// <summary>
    /// Same as ReadString, which already turns the -1 marker into null.
    /// </summary>
    public static string ReadOptionalString(byte[] arr, ref int pos) {
      return BinaryHelper.ReadString(arr, ref pos);
    }
    public static bool ReadBoolean(byte[] arr, ref int pos) {
      return arr[pos++] != 0;
    }
    public static bool? ReadOptionalBoolean(byte[] arr, ref int pos) {
      // 0 and 1 are the booleans and every other byte means null; WriteOptionalBoolean writes 2
      // for null.
      byte val = arr[pos++];
      switch(val) {
        case 0:
          return false;
        case 1:
          return true;
        default:
          return null;
      }
    }
    public static int ReadInteger(byte[] arr, ref int pos) {
      // BitConverter throws if fewer than four bytes remain at pos.
      int i = BitConverter.ToInt32(arr, pos);
      pos += 4;
      return i;
    }
    public static float ReadFloat(byte[] arr, ref int pos) {
      float i = BitConverter.ToSingle(arr, pos);
      pos += 4;
      return i;
    }
    public static ulong ReadULong(byte[] arr, ref int pos) {
      ulong i = BitConverter.ToUInt64(arr, pos);
      pos += 8;
      return i;
    }
    public static long ReadLong(byte[] arr, ref int pos) {
      long i = BitConverter.ToInt64(arr, pos);
      pos += 8;
      return i;
    }
    public static float? ReadOptionalValidFloat(byte[] arr, ref int pos) {
      float f = ReadFloat(arr, ref pos);
      // NaN marks absence, so a NaN written through WriteOptionalValidFloat reads back as null.
      if (float.IsNaN(f)) {
        return null;
      }
      return f;
    }
    public static float? ReadOptionalFloat(byte[] arr, ref int pos) {
      if (ReadBoolean(arr, ref pos)) {
        return ReadFloat(arr, ref pos);
      }
      return null;
    }
    public static long? ReadOptionalPositiveLong(byte[] arr, ref int pos) {
      long f = ReadLong(arr, ref pos);
      // Any negative value means absent: WriteOptionalPositiveLong(-5) reads back as null, not -5.
      if (f < 0) {
        return null;
      }
      return f;
    }
    public static int? ReadOptionalPositiveInteger(byte[] arr, ref int pos) {
      int f = ReadInteger(arr, ref pos);
      if (f < 0) {
        return null;
      }
      return f;
    }
    public static int? ReadOptionalInteger(byte[] arr, ref int pos) {
      if (ReadBoolean(arr, ref pos)) {
        return ReadInteger(arr, ref pos);
      }
      return null;
    }
    public static string[] ReadStringList(byte[] arr, ref int pos) {
      int count = ReadInteger(arr, ref pos);
      // Each entry goes through ReadString, so a -1 length yields a null entry.
      string[] array = new string[count];
      for (int i = 0; i < count; i++) {
        array[i] = ReadString(arr, ref pos);
      }
      return array;
    }
    public static long[] ReadLongArray(byte[] arr, ref int pos) {
      int count = ReadInteger(arr, ref pos);
      long[] array = new long[count];
      for (int i = 0; i < count; i++) {
        array[i] = ReadLong(arr, ref pos);
      }
      return array;
    }
    public static long? ReadOptionalLong(byte[] arr, ref int pos) {
      if (ReadBoolean(arr, ref pos)) {
        return ReadLong(arr, ref pos);
      }
      return null;
    }
    public static void WriteString(string p, Stream ms) {
      // Encoding.UTF8.GetBytes throws on null, so null strings need WriteOptionalString; the
      // prefix counts bytes, not characters, so "é" writes 2.
      byte[] arr = __utf8.GetBytes(p);
      BinaryHelper.WriteInteger(arr.Length, ms);
      ms.Write(arr, 0, arr.Length);
    }
    public static void WriteOptionalString(string p, Stream ms) {
      if (p == null) {
        BinaryHelper.WriteInteger(-1, ms);
        return;
      }
      BinaryHelper.WriteString(p, ms);
    }
    public static void WriteOptionalBoolean(bool? p, Stream ms) {
      if (p.HasValue) {
        ms.WriteByte(p.Value ? (byte)1 : (byte)0);
        return;
      }
      ms.WriteByte(2);
    }
    public static void WriteBoolean(bool p, Stream ms) {
      ms.WriteByte(p ? (byte)1 : (byte)0);
    }
    /// <summary>
    /// A value is written as byte 1 plus 8 bytes, null as a single 0 byte; ReadOptionalLong reads
    /// it back.
    /// </summary>
    public static void WriteOptionalLong(long? nullable, Stream ms) {
      if (nullable.HasValue) {
        BinaryHelper.WriteBoolean(true, ms);
        BinaryHelper.WriteLong(nullable.Value, ms);
        return;
      }
      BinaryHelper.WriteBoolean(false, ms);
    }
    public static void WriteOptionalPositiveLong(long? nullable, Stream ms) {
      // -1 stands for null, so only non-negative values round-trip through
      // ReadOptionalPositiveLong.
      BinaryHelper.WriteLong(nullable.HasValue ? nullable.Value : -1, ms);
    }
    public static void WriteOptionalPositiveInteger(int? nullable, Stream ms) {
      BinaryHelper.WriteInteger(nullable.HasValue ? nullable.Value : -1, ms);
    }
    public static void WriteOptionalInteger(int? nullable, Stream ms) {
      if (nullable.HasValue) {
        BinaryHelper.WriteBoolean(true, ms);
        BinaryHelper.WriteInteger(nullable.Value, ms);
        return;
      }
      BinaryHelper.WriteBoolean(false, ms);
    }
    public static void WriteStringList(string[] list, Stream ms) {
      int count = list.Length;
      BinaryHelper.WriteInteger(count, ms);
      for (int i = 0; i < count; i++) {
        // Entries are written with WriteString, so a null entry throws.
        BinaryHelper.WriteString(list[i], ms);
      }
    }
    public static void WriteLongArray(long[] p, Stream ms) {
      int count = p.Length;
      BinaryHelper.WriteInteger(count, ms);
      for (int i = 0; i < count; i++) {
        BinaryHelper.WriteLong(p[i], ms);
      }
    }
    public static void WriteInteger(int p, Stream ms) {
      byte[] arr = BitConverter.GetBytes(p);
      ms.Write(arr, 0, arr.Length);
    }
    public static void WriteULong(ulong p, Stream ms) {
      byte[] arr = BitConverter.GetBytes(p);
      ms.Write(arr, 0, arr.Length);
    }
    public static void WriteLong(long p, Stream ms) {
      byte[] arr = BitConverter.GetBytes(p);
      ms.Write(arr, 0, arr.Length);
    }
    public static void WriteByteArray(byte[] p, Stream ms) {
      // Null is written as length -1, which ReadByteArray turns back into null.
      if(p == null) {
        WriteInteger(-1, ms);
        return;
      }
      WriteInteger(p.Length, ms);
      ms.Write(p, 0, p.Length);
    }
    public static void WriteOptionalValidFloat(float? nullable, Stream ms) {
      BinaryHelper.WriteFloat(nullable.HasValue ? nullable.Value : float.NaN, ms);
    }
    public static void WriteOptionalFloat(float? nullable, Stream ms) {
      if (nullable.HasValue) {
        BinaryHelper.WriteBoolean(true, ms);
        BinaryHelper.WriteFloat(nullable.Value, ms);
        return;
      }
      BinaryHelper.WriteBoolean(false, ms);
    }
    public static void WriteFloat(float p, Stream ms) {
      byte[] arr = BitConverter.GetBytes(p);
      ms.Write(arr, 0, arr.Length);
    }


    public static byte[] ReadByteArray(byte[] r, ref int pos) {
      int len = ReadInteger(r, ref pos);
      if (len < 0) {
        return null;
      }
      byte[] arr = new byte[len];
      Array.Copy(r, pos, arr, 0, len);
      pos += len;
      return arr;
    }

    public static void WriteOptionalGuid(Guid? guid, Stream ms) {
      if(guid == null) {
        WriteBoolean(false, ms);
        return;
      }
      WriteBoolean(true, ms);
      WriteGuid(guid.Value, ms);
    }
    public static Guid? ReadOptionalGuid(byte[] r, ref int pos) {
      if (!ReadBoolean(r, ref pos)) {
        return null;
      }
      return ReadGuid(r, ref pos);
    }
    /// <summary>
    /// Scratch buffer shared by every ReadGuid call; the Guid constructor copies the bytes, so a
    /// returned value does not change when the buffer is reused.
    /// </summary>
    static byte[] __guidbuf = new byte[16];
    public static void WriteGuid(Guid guid, Stream ms) {
      byte[] arr = guid.ToByteArray();
      ms.Write(arr, 0, 16);
    }
    public static Guid ReadGuid(byte[] r, ref int pos) {
      Array.Copy(r, pos, __guidbuf, 0, 16);
      pos += 16;
      return new Guid(__guidbuf);
    }
    /// <summary>
    /// A count prefix followed by 16 bytes per Guid, read back by ReadGuidList.
    /// </summary>
    public static void WriteGuidList(Guid[] list, Stream ms) {
      int count = list.Length;
      WriteInteger(count, ms);
      for(int i = 0; i < count; i++) {
        WriteGuid(list[i], ms);
      }
    }
    public static Guid[] ReadGuidList(byte[] arr, ref int pos) {
      int count = ReadInteger(arr, ref pos);
      Guid[] array = new Guid[count];
      for (int i = 0; i < count; i++) {
        array[i] = ReadGuid(arr, ref pos);
      }
      return array;
    }
  }
}
