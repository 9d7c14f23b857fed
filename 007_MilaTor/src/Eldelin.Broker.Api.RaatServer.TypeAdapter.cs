/*
 * Exposes a RaatServer to the Zendazo runtime through nine read-only getters for identity,
 * version, network and device data, a reflected refresh method and a subscription to the server's
 * Changed event. Getters read the object directly and wrap the value with MakeDynamic. subscribe
 * and unsubscribe must be called in matched pairs with the same binding, so that Handler1 is
 * attached once and later removed.
 */
using System;

public static class TypeAdapter_Eldelin_Broker_Api_RaatServer
{
  public static Zendazo.Runtime.Value property_get_vendor(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServer)by).Vendor);
  }
  
  public static Zendazo.Runtime.Value property_get_raat_version(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServer)by).RaatVersion);
  }
  
  public static Zendazo.Runtime.Value property_get_os_version(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServer)by).OSVersion);
  }
  
  public static Zendazo.Runtime.Value property_get_model(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServer)by).Model);
  }
  
  public static Zendazo.Runtime.Value property_get_machine_name(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServer)by).MachineName);
  }
  
  public static Zendazo.Runtime.Value property_get_machine_id(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServer)by).MachineId);
  }
  
  public static Zendazo.Runtime.Value property_get_ip_address(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServer)by).IPAddress);
  }
  
  public static Zendazo.Runtime.Value property_get_devices(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServer)by).Devices);
  }
  
  public static Zendazo.Runtime.Value property_get_config_version(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.RaatServer)by).ConfigVersion);
  }
  
  /// <summary>
  /// Looks up the static method_refresh helper whose parameters are the server followed by an
  /// Action&lt;string&gt; callback. GetMethod needs that exact signature; on a mismatch, the only
  /// slot of the returned array is null.
  /// </summary>
  public static System.Reflection.MethodBase[] method_refresh()
  {
    System.Reflection.MethodBase[] r = new System.Reflection.MethodBase[1];
    r[0] = typeof(Eldelin.Client.Models.brooexposure_RaatServer).GetMethod("method_refresh",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,null,new Type[] { typeof(Eldelin.Broker.Api.RaatServer) , typeof(System.Action<string>) },null);
    return r;
  }

  /// <summary>
  /// The delegate targets this binding's Handler1(object), so each time Changed is raised the
  /// binding is called with the server as argument. Calling subscribe a second time without
  /// unsubscribe makes Handler1 run twice.
  /// </summary>
  public static void subscribe(Zendazo.Runtime.Binding @as, object by)
  {
    ((Eldelin.Broker.Api.RaatServer)by).Changed += (System.Action<Eldelin.Broker.Api.RaatServer>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.RaatServer>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null,new Type[] {typeof(object)},null));
  }

  /// <summary>
  /// Delegates compare equal by target and method, so this newly built delegate removes the one
  /// that subscribe added for the same binding. With a different binding, nothing is removed.
  /// </summary>
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
  {
    ((Eldelin.Broker.Api.RaatServer)by).Changed -= (System.Action<Eldelin.Broker.Api.RaatServer>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.RaatServer>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null,new Type[] {typeof(object)},null));
  }
}
