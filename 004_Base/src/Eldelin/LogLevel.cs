/*
 * Log severity levels, each a distinct single bit from Error = 1 to Critical = 32.
 */
namespace Eldelin {
	public enum LogLevel {
		Critical = 32,
		Debug = 16,
		Trace = 8,
		Info = 4,
		Warning = 2,
		Error = 1,
	}
}
