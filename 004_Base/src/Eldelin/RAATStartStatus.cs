/*
 * Two start outcomes as enum values: Connected is 0 and Started is 1.
 */
namespace Eldelin {
	public enum RAATStartStatus {
		Connected = 0,
		Started = 1,
	}
}
