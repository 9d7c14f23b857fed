/*
 * Parses text to a double and stores it as the 8 bytes of its IEEE bit pattern via
 * BinaryHelper.WriteLong, then turns those 8 bytes back into a boxed double or its text form.
 */
using Zendazo.Runtime;
using Base;
using System.IO;

namespace QuameRio {
  [ZendazoCustomValue(typeof(double))]
  public class DoubleCustomValue : ICustomValue {
    public bool TryParse(string text, out byte[] bs) {
      double d;
      if (Utils.TryParseDouble(text, out d)) {
        MemoryStream ms = new MemoryStream();
        BinaryHelper.WriteLong(System.BitConverter.DoubleToInt64Bits(d), ms);
        bs = ms.ToArray();
        return true;
      }
      bs = null;
      return false;
    }
    /// <summary>
    /// Reads exactly 8 bytes starting at off; count is not used.
    /// </summary>
    public object Instantiate(byte[] bs, int off, int count) {
      return System.BitConverter.Int64BitsToDouble(BinaryHelper.ReadLong(bs, ref off));
    }
    public string PrettyPrint(byte[] bs, int off, int count) {
      double d = System.BitConverter.Int64BitsToDouble(BinaryHelper.ReadLong(bs, ref off));
      return d.ToString();
    }
  }
}
