/*
 * Kinds of update target, numbered 0 to 6 as enum values.
 */
namespace Eldelin {
  public enum UpdateType {
    Zalsabex = 0,
    Sonavox = 1,
    ZalsabexBox = 2,
    ZalsabexBox2 = 3,
    ZalsabexBridge = 4,
    Vendor = 5,
    NAS = 6,
  }
}
