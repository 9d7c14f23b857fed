/*
 * Exposes an ExternalSourceControl to a Binding. Each getter casts the untyped object, reads one
 * property and wraps it with binding.MakeDynamic. The subscribe and unsubscribe pair attaches or
 * detaches the binding's Handler1 on the object's Changed event. Nothing is stored, since the
 * Binding and the object come in on every call.
 */
using System;
using System.Reflection;

using QuameRio;
using Zendazo.Runtime;

using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_ExternalSourceControl
{
  /// <summary>
  /// An object of another type throws InvalidCastException at the cast; a null object passes the
  /// cast and fails on the property read.
  /// </summary>
  public static Value property_get_unique_id (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ExternalSourceControl)@object).UniqueId);
  }

  public static Value property_get_extension_publisher (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ExternalSourceControl)@object).ExtensionPublisher);
  }

  public static Value property_get_extension_display_name (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ExternalSourceControl)@object).ExtensionDisplayName);
  }

  public static Value property_get_display_name (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ExternalSourceControl)@object).DisplayName);
  }

  /// <summary>
  /// Handler1 is found by reflection as an instance method of Binding, of any visibility, taking
  /// one object parameter, and is bound with this binding as its target.
  /// </summary>
  public static void subscribe (Binding binding, object @object)
  {
    ((ExternalSourceControl)@object).Changed += (Action<ExternalSourceControl>)Delegate.CreateDelegate
    (typeof (Action<ExternalSourceControl>)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }

  /// <summary>
  /// The delegate is built anew, but delegates with the same target and method compare equal, so -=
  /// matches the one subscribe added for the same binding.
  /// </summary>
  public static void unsubscribe (Binding binding, object @object)
  {
    ((ExternalSourceControl)@object).Changed -= (Action<ExternalSourceControl>)Delegate.CreateDelegate
    (typeof (Action<ExternalSourceControl>)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }
}
