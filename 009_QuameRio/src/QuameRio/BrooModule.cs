using System;

namespace QuameRio
{
	/// <summary>
	/// A module of the UI file: its component and the handlers run when it is loaded and unloaded.
	/// </summary>
	public class BrooModule
	{
		public Component property_component { get; set; }
		public Action property_load_handler { get; set; }
		public Action property_unload_handler { get; set; }
	}
}
