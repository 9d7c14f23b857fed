/*
 * Adapts the Locations model for the Zendazo binding runtime. Each getter casts the object to
 * Locations and wraps one of its properties through MakeDynamic. The method_ entries mostly return
 * reflected static helpers on brooexposure_BROKERLocations whose first parameter is the Locations
 * object. The exception is set_import_location, which reflects an instance method on Locations
 * itself. subscribe and unsubscribe attach and detach the binding's Handler1 on the Changed event.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_Locations
{
	public static Value property_get_locations(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((Locations) by).Locations);
	}
	public static Value property_get_itunes_default_library_path(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((Locations) by).ITunesDefaultLibraryPath);
	}
	public static Value property_get_is_itunes_supported(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((Locations) by).IsITunesSupported);
	}
	public static Value property_get_import_locations(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((Locations) by).ImportLocations);
	}
	public static Value property_get_import_location(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((Locations) by).ImportLocation);
	}
	public static Value property_get_default_ignore_patterns(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((Locations) by).DefaultIgnorePatterns);
	}
	/// <summary>
	/// The edit signature is: the Location being changed, a FileSystemEntry, two bool? values, an
	/// IList&lt;string&gt;, an int? and an Action&lt;string&gt;. The nullable types let callers
	/// pass null for those arguments, unlike create_location below.
	/// </summary>
	public static MethodBase[] method_edit_location()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.brooexposure_BROKERLocations).GetMethod("method_edit_location", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(Locations), typeof(Location), typeof(FileSystemEntry), typeof(bool?), typeof(bool?), typeof(IList<string>), typeof(int?), typeof(Action<string>) }, null),
		};
	}
	/// <summary>
	/// Create takes plain bool and int values, so none of them can be null. Its callback is an
	/// Action&lt;string, Location&gt; rather than an Action&lt;string&gt;.
	/// </summary>
	public static MethodBase[] method_create_location()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.brooexposure_BROKERLocations).GetMethod("method_create_location", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(Locations), typeof(FileSystemEntry), typeof(bool), typeof(bool), typeof(IList<string>), typeof(int), typeof(Action<string, Location>) }, null),
		};
	}
	/// <summary>
	/// remove, force_scan, disable and enable storage all share one shape: the Locations object,
	/// the target Location and an Action&lt;string&gt;.
	/// </summary>
	public static MethodBase[] method_remove_storage()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.brooexposure_BROKERLocations).GetMethod("method_remove_storage", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(Locations), typeof(Location), typeof(Action<string>) }, null),
		};
	}
	public static MethodBase[] method_force_scan()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.brooexposure_BROKERLocations).GetMethod("method_force_scan", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(Locations), typeof(Location), typeof(Action<string>) }, null),
		};
	}
	public static MethodBase[] method_disable_storage()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.brooexposure_BROKERLocations).GetMethod("method_disable_storage", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(Locations), typeof(Location), typeof(Action<string>) }, null),
		};
	}
	public static MethodBase[] method_enable_storage()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.brooexposure_BROKERLocations).GetMethod("method_enable_storage", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(Locations), typeof(Location), typeof(Action<string>) }, null),
		};
	}
	/// <summary>
	/// Looks up by FileSystemEntry and reports through an Action&lt;string, Location&gt;, the same
	/// callback type create_location uses.
	/// </summary>
	public static MethodBase[] method_get_storage()
	{
		return new MethodBase[] {
			typeof(Eldelin.Client.brooexposure_BROKERLocations).GetMethod("method_get_storage", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Static, null, new Type[] { typeof(Locations), typeof(FileSystemEntry), typeof(Action<string, Location>) }, null),
		};
	}
	/// <summary>
	/// SetImportLocation is reflected as an instance method on Locations taking one Location.
	/// Invoking it therefore needs the Locations object as the target, not as the first argument.
	/// </summary>
	public static MethodBase[] method_set_import_location()
	{
		return new MethodBase[] {
			typeof(Locations).GetMethod("SetImportLocation", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, new Type[] { typeof(Location) }, null),
		};
	}
	public static void subscribe(Zendazo.Runtime.Binding @as, object by)
	{
		((Locations) by).Changed += (Action<Locations>) Delegate.CreateDelegate(typeof(Action<Locations>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
	}
	public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
	{
		((Locations) by).Changed -= (Action<Locations>) Delegate.CreateDelegate(typeof(Action<Locations>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, new Type[] { typeof(object) }, null));
	}
}
