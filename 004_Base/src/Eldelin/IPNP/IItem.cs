/*
 * An item that gives a ushort type code and writes itself to a BinaryWriter.
 */
using System.IO;

namespace Eldelin.IPNP {
  public interface IItem {
    ushort ItemType { get; }
    void Write(BinaryWriter w);
  }
}
