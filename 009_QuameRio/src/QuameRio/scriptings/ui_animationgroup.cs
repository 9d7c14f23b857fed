/*
 * Snapshots the device tick count once so animations sharing it start together.
 */
namespace QuameRio
{
	public class AnimationGroup
	{
		public readonly long Ticks;
		public AnimationGroup(Engine e)
		{
			Ticks = e.DeviceTarget.Ticks;
		}
	}
}
