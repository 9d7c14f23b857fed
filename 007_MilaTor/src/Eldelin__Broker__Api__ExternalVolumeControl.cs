/*
 * Exposes an ExternalVolumeControl to a Binding. Four getters cast the untyped object, read
 * UniqueId, ExtensionPublisher, ExtensionDisplayName or DisplayName, and wrap the result with
 * binding.MakeDynamic. Changed is hooked and unhooked through the binding's Handler1. No state is
 * kept between calls.
 */
using System;
using System.Reflection;

using QuameRio;
using Zendazo.Runtime;

using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_ExternalVolumeControl
{
  /// <summary>
  /// The cast is the only type check, so an object of any other type throws InvalidCastException
  /// before the read.
  /// </summary>
  public static Value property_get_unique_id (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ExternalVolumeControl)@object).UniqueId);
  }

  public static Value property_get_extension_publisher (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ExternalVolumeControl)@object).ExtensionPublisher);
  }

  public static Value property_get_extension_display_name (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ExternalVolumeControl)@object).ExtensionDisplayName);
  }

  public static Value property_get_display_name (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ExternalVolumeControl)@object).DisplayName);
  }

  /// <summary>
  /// Handler1(object) accepts the ExternalVolumeControl argument by reference conversion, which
  /// lets CreateDelegate bind it as an Action&lt;ExternalVolumeControl&gt; on this binding.
  /// </summary>
  public static void subscribe (Binding binding, object @object)
  {
    ((ExternalVolumeControl)@object).Changed += (Action<ExternalVolumeControl>)Delegate.CreateDelegate
    (typeof (Action<ExternalVolumeControl>)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }

  /// <summary>
  /// Removal depends on delegate equality by target and method, so unsubscribe must receive the
  /// same binding that subscribe did.
  /// </summary>
  public static void unsubscribe (Binding binding, object @object)
  {
    ((ExternalVolumeControl)@object).Changed -= (Action<ExternalVolumeControl>)Delegate.CreateDelegate
    (typeof (Action<ExternalVolumeControl>)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }
}
