namespace QuameRio
{
	/// <summary>
	/// A panel that stacks one child per item of its data.
	/// </summary>
	public class StackPanelBase
	{
		public object property_data { get; set; }
	}

	public class StackPanelItemCtx : ScriptObject
	{
		public object property_data { get; set; }
		public int property_index { get; set; }
		public StackPanelBase property_parent { get; set; }
	}
}
