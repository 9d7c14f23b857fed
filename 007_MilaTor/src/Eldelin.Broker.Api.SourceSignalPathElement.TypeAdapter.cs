/*
 * Exposes a SourceSignalPathElement to the Zendazo runtime as eight read-only getters: sample
 * rate, MQA sample rate, DTS flag, format, content source, channels, bit depth and bit rate. It
 * also provides a subscription to the element's Changed event. subscribe and unsubscribe attach
 * and detach the binding's Handler1 and must be paired with the same binding.
 */
using System;

public static class TypeAdapter_Eldelin_Broker_Api_SourceSignalPathElement
{
  public static Zendazo.Runtime.Value property_get_sample_rate(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SourceSignalPathElement)by).SampleRate);
  }
  
  /// <summary>
  /// Exposed as mqa_sample_rate and reads MQASampleRate, which is separate from the plain
  /// SampleRate above.
  /// </summary>
  public static Zendazo.Runtime.Value property_get_mqa_sample_rate(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SourceSignalPathElement)by).MQASampleRate);
  }
  
  public static Zendazo.Runtime.Value property_get_is_dts(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SourceSignalPathElement)by).IsDts);
  }
  
  public static Zendazo.Runtime.Value property_get_format(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SourceSignalPathElement)by).Format);
  }
  
  public static Zendazo.Runtime.Value property_get_content_source(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SourceSignalPathElement)by).ContentSource);
  }
  
  public static Zendazo.Runtime.Value property_get_channels(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SourceSignalPathElement)by).Channels);
  }
  
  public static Zendazo.Runtime.Value property_get_bits_per_sample(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SourceSignalPathElement)by).BitsPerSample);
  }
  
  public static Zendazo.Runtime.Value property_get_bit_rate(Zendazo.Runtime.Binding @as, object by)
  {
    return @as.MakeDynamic(((Eldelin.Broker.Api.SourceSignalPathElement)by).BitRate);
  }

  /// <summary>
  /// Unlike the other signal path element adapters here, this one also supports change
  /// notification. The delegate binds Handler1(object) on this binding to Changed, and each extra
  /// subscribe adds another invocation.
  /// </summary>
  public static void subscribe(Zendazo.Runtime.Binding @as, object by)
  {
    ((Eldelin.Broker.Api.SourceSignalPathElement)by).Changed += (System.Action<Eldelin.Broker.Api.SourceSignalPathElement>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SourceSignalPathElement>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null,new Type[] {typeof(object)},null));
  }

  /// <summary>
  /// A newly built delegate with the same binding and method compares equal to the subscribed one,
  /// so this call removes it. A different binding leaves the handler attached.
  /// </summary>
  public static void unsubscribe(Zendazo.Runtime.Binding @as, object by)
  {
    ((Eldelin.Broker.Api.SourceSignalPathElement)by).Changed -= (System.Action<Eldelin.Broker.Api.SourceSignalPathElement>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SourceSignalPathElement>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1",System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,null,new Type[] {typeof(object)},null));
  }
}
