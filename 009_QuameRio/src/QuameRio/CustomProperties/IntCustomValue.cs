/*
 * Parses text to an int and stores it as the 4 bytes BinaryHelper.WriteInteger produces, then
 * reads those bytes back at an offset to rebuild the boxed int or format it as text.
 */
using Zendazo.Runtime;
using Base;
using System.IO;

namespace QuameRio {
  [ZendazoCustomValueAttribute(typeof(int))]
  public class IntCustomValue : ICustomValue {
    public bool TryParse(string text, out byte[] bs) {
      int i;
      if (Utils.TryParseInt(text, out i)) {
        MemoryStream ms = new MemoryStream();
        BinaryHelper.WriteInteger(i, ms);
        bs = ms.ToArray();
        return true;
      }
      bs = null;
      return false;
    }

    /// <summary>
    /// Reads 4 bytes from off; count is not used.
    /// </summary>
    public object Instantiate(byte[] bs, int off, int count) {
      return BinaryHelper.ReadInteger(bs, ref off);
    }

    public string PrettyPrint(byte[] bs, int off, int count) {
      int i = BinaryHelper.ReadInteger(bs, ref off);
      return string.Format("{0}", i);
    }
  }
}
