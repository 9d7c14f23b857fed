/*
 * Exposes AudioDeviceCommonConfig to the Zendazo runtime. One getter wraps SupportsDspConfig with
 * MakeDynamic, and two lookups return the static brooexposure_AudioDeviceCommonConfig methods that
 * carry out the scripted operations.
 */
using System;

public static class TypeAdapter_Eldelin_Broker_Api_AudioDeviceCommonConfig
{
  public static Zendazo.Runtime.Value property_get_supports_dsp_config(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.AudioDeviceCommonConfig)by).SupportsDspConfig);
  }

  /// <summary>
  /// GetMethod matches the exact parameter list, the config followed by an Action&lt;DspConfig&gt;
  /// callback, among static public and non-public methods. If no such method exists, the array
  /// still has its one slot, and that slot holds null.
  /// </summary>
  public static System.Reflection.MethodBase[] method_get_dsp_config()
  {
    System.Reflection.MethodBase[] r = new System.Reflection.MethodBase[1];
    r[0] = typeof(Eldelin.Client.Models.brooexposure_AudioDeviceCommonConfig).GetMethod("method_get_dsp_config",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,null,new Type[] { typeof(Eldelin.Broker.Api.AudioDeviceCommonConfig) , typeof(System.Action<Eldelin.Broker.Api.DspConfig>) },null);
    return r;
  }

  public static System.Reflection.MethodBase[] method_create_edit()
  {
    System.Reflection.MethodBase[] r = new System.Reflection.MethodBase[1];
    r[0] = typeof(Eldelin.Client.Models.brooexposure_AudioDeviceCommonConfig).GetMethod("method_create_edit",System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,null,new Type[] { typeof(Eldelin.Broker.Api.AudioDeviceCommonConfig) , typeof(System.Action<Eldelin.Client.Models.AudioDeviceCommonConfigEdit>) },null);
    return r;
  }
}
