/*
 * Builds a SOOD datagram as a byte array: the four ASCII bytes "SOOD", a version byte, the type
 * byte, then each dictionary entry as a length-prefixed key and value, in enumeration order.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Eldelin.SOOD {
  static class Utils {
    static internal byte[] Build(byte type, Dictionary<string,string> args)
    {
      var m = new MemoryStream();
      var sw = new BinaryWriter(m, Encoding.UTF8);

      sw.Write(new char[] { 'S', 'O', 'O', 'D' });
      sw.Write((byte)2); // version
      sw.Write(type);

      foreach (var arg in args) {
        byte[] key = Encoding.UTF8.GetBytes(arg.Key);
        sw.Write((byte)key.Length);
        sw.Write(key);

        // A null value is marked by the length bytes 0xFF 0xFF, with no value bytes following.
        if (arg.Value == null) {
          // NULL argument
          sw.Write((byte)0xFF);
          sw.Write((byte)0xFF);
        }
        else {
          byte[] val = Encoding.UTF8.GetBytes(arg.Value);
          // The value length goes out as two bytes, high byte first, so 300 bytes becomes 0x01
          // 0x2C.
          sw.Write((byte)((val.Length & 0xFF00) >> 8));
          sw.Write((byte)(val.Length & 0xFF));
          sw.Write(val);
        }
      }

      // Flushing before ToArray puts every written byte into the array.
      sw.Flush();

      byte[] dgram = m.ToArray();
      sw.Close();
      m.Close();
      return dgram;
    }
  }
}
