/// <summary>
/// Exposes device and server settings to the Zendazo runtime. Reads go through getters that cast
/// the target to Settings and wrap one property with MakeDynamic, and many settings come as a
/// triple of Supported, Default and current value. There is no property setter here, so every
/// change goes through a method_set_ entry that returns a reflection handle for the runtime to
/// invoke. Two styles are mixed: update mode and machine name use static helpers on
/// brooexposure_BROKERSettings, while the rest call instance setters on Settings itself. subscribe
/// and unsubscribe wire the Binding's Handler1 to the Changed event.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Settings
{
	public static Zendazo.Runtime.Value property_get_updates_supported(Zendazo.Runtime.Binding @as, object by)
	{
		// The cast throws InvalidCastException for any other target type, and a null target fails
		// on the property read. All getters here open this way.
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		// UpdatesSupported, UpdateModeDefault and UpdateMode are handed to the runtime separately.
		// This adapter does not combine them, for example by falling back to the default.
		return @as.MakeDynamic(settings.UpdatesSupported);
	}

	public static Zendazo.Runtime.Value property_get_update_mode_default(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.UpdateModeDefault);
	}

	public static Zendazo.Runtime.Value property_get_update_mode(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.UpdateMode);
	}

	public static Zendazo.Runtime.Value property_get_parallel_analysis_supported(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.ParallelAnalysisSupported);
	}

	public static Zendazo.Runtime.Value property_get_parallel_analysis_max_value(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		// ParallelAnalysisMaxValue is read-only here. It is the value a caller can compare against
		// before invoking method_set_parallel_analysis, whose handle takes a plain int.
		return @as.MakeDynamic(settings.ParallelAnalysisMaxValue);
	}

	public static Zendazo.Runtime.Value property_get_parallel_analysis_default(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.ParallelAnalysisDefault);
	}

	public static Zendazo.Runtime.Value property_get_parallel_analysis(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.ParallelAnalysis);
	}

	public static Zendazo.Runtime.Value property_get_ondemand_analysis_speed_supported(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		// In this adapter, the on-demand speed group is separate from the plain AnalysisSpeed
		// group below. Each group has its own getters and its own setter method taking
		// AnalysisSpeed.
		return @as.MakeDynamic(settings.OnDemandAnalysisSpeedSupported);
	}

	public static Zendazo.Runtime.Value property_get_ondemand_analysis_speed_default(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.OnDemandAnalysisSpeedDefault);
	}

	public static Zendazo.Runtime.Value property_get_ondemand_analysis_speed(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.OnDemandAnalysisSpeed);
	}

	public static Zendazo.Runtime.Value property_get_network_has_squeezebox_activity(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		// NetworkHasSqueezeboxActivity has no Supported or Default companion and no setter entry,
		// so the runtime can only read it.
		return @as.MakeDynamic(settings.NetworkHasSqueezeboxActivity);
	}

	public static Zendazo.Runtime.Value property_get_machine_name_default(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		// MachineNameDefault and MachineName are not paired with a Supported flag here.
		return @as.MakeDynamic(settings.MachineNameDefault);
	}

	public static Zendazo.Runtime.Value property_get_machine_name(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.MachineName);
	}

	public static Zendazo.Runtime.Value property_get_enable_squeezebox_supported(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.EnableSqueezeboxSupported);
	}

	public static Zendazo.Runtime.Value property_get_enable_squeezebox_default(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.EnableSqueezeboxDefault);
	}

	public static Zendazo.Runtime.Value property_get_enable_squeezebox(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.EnableSqueezebox);
	}

	public static Zendazo.Runtime.Value property_get_enable_server_supported(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.EnableServerSupported);
	}

	public static Zendazo.Runtime.Value property_get_enable_server_default(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.EnableServerDefault);
	}

	public static Zendazo.Runtime.Value property_get_enable_server(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.EnableServer);
	}

	public static Zendazo.Runtime.Value property_get_enable_meridian_streaming_supported(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.EnableMeridianStreamingSupported);
	}

	public static Zendazo.Runtime.Value property_get_enable_meridian_streaming_default(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.EnableMeridianStreamingDefault);
	}

	public static Zendazo.Runtime.Value property_get_enable_meridian_streaming(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.EnableMeridianStreaming);
	}

	public static Zendazo.Runtime.Value property_get_device_type(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		// DeviceType and DeviceClass are standalone read-only values, with no setter entry in this
		// adapter.
		return @as.MakeDynamic(settings.DeviceType);
	}

	public static Zendazo.Runtime.Value property_get_device_class(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.DeviceClass);
	}

	public static Zendazo.Runtime.Value property_get_analysis_supported(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.AnalysisSupported);
	}

	public static Zendazo.Runtime.Value property_get_analysis_speed_default(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.AnalysisSpeedDefault);
	}

	public static Zendazo.Runtime.Value property_get_analysis_speed(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		return @as.MakeDynamic(settings.AnalysisSpeed);
	}

	public static System.Reflection.MethodBase[] method_set_update_mode()
	{
		// This entry and method_set_machine_name resolve static helpers on
		// Eldelin.Client.brooexposure_BROKERSettings, not on an Eldelin.Client.Models type. The
		// helper takes the Settings first, the new value second and a parameterless Action last,
		// which the runtime must supply.
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Client.brooexposure_BROKERSettings).GetMethod("method_set_update_mode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.Settings), typeof(Eldelin.Broker.Api.UpdateMode), typeof(System.Action)}, null)};
	}

	public static System.Reflection.MethodBase[] method_set_machine_name()
	{
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Client.brooexposure_BROKERSettings).GetMethod("method_set_machine_name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[]{typeof(Eldelin.Broker.Api.Settings), typeof(string), typeof(System.Action)}, null)};
	}

	public static System.Reflection.MethodBase[] method_set_parallel_analysis()
	{
		// From here on, each handle points at an instance method of Settings itself. The runtime
		// must invoke it on the settings object with one argument and no callback, and here that
		// argument is an int.
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Broker.Api.Settings).GetMethod("SetParallelAnalysis", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(int)}, null)};
	}

	public static System.Reflection.MethodBase[] method_set_ondemand_analysis_speed()
	{
		// This takes an AnalysisSpeed value. method_set_analysis_speed looks up a different
		// instance method, SetAnalysisSpeed, with the same parameter type.
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Broker.Api.Settings).GetMethod("SetOnDemandAnalysisSpeed", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Eldelin.Broker.Api.AnalysisSpeed)}, null)};
	}

	public static System.Reflection.MethodBase[] method_set_enable_squeezebox()
	{
		// Each of the three enable switches resolves its own instance method taking one bool,
		// matched by exact name and parameter type.
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Broker.Api.Settings).GetMethod("SetEnableSqueezebox", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(bool)}, null)};
	}

	public static System.Reflection.MethodBase[] method_set_enable_server()
	{
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Broker.Api.Settings).GetMethod("SetEnableServer", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(bool)}, null)};
	}

	public static System.Reflection.MethodBase[] method_set_enable_meridian_streaming()
	{
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Broker.Api.Settings).GetMethod("SetEnableMeridianStreaming", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(bool)}, null)};
	}

	public static System.Reflection.MethodBase[] method_set_analysis_speed()
	{
		return new System.Reflection.MethodBase[]{typeof(Eldelin.Broker.Api.Settings).GetMethod("SetAnalysisSpeed", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(Eldelin.Broker.Api.AnalysisSpeed)}, null)};
	}

	public static void subscribe(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		// Handler1(object) is bound to @as as an Action<Settings>, which relies on delegate
		// contravariance for reference-type parameters.
		settings.Changed += (System.Action<Eldelin.Broker.Api.Settings>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Settings>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
	}

	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
	{
		Eldelin.Broker.Api.Settings settings = (Eldelin.Broker.Api.Settings) by;
		// The rebuilt delegate equals the one from subscribe only for the same Binding, since
		// delegate equality compares target and method. Otherwise the removal does nothing.
		settings.Changed -= (System.Action<Eldelin.Broker.Api.Settings>) System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.Settings>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new System.Type[]{typeof(object)}, null));
	}
}
