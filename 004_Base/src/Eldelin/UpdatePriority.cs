/*
 * Update priorities numbered 0 to 3, from Compatible up to Forced.
 */
namespace Eldelin {
  public enum UpdatePriority {
    Compatible = 0,
    Major = 1,
    Mandatory = 2,
    Forced = 3,
  }
}
