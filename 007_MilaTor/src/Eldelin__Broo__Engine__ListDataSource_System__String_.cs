/*
 * Adapts ListDataSource<string> for a Binding. It exposes count, int-indexed element reads and the
 * reflected constmethod_index_of under two names. It also attaches or detaches the binding's
 * Handler1 on Changed. All calls are stateless and cast the untyped object to
 * ListDataSource<string> first.
 */
using System;
using System.Reflection;

using QuameRio;
using Zendazo.Runtime;

using Eldelin.Broker.Api;

public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_System_String_l
{
  public static Value property_get_count (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ListDataSource<string>)@object).property_count);
  }

  /// <summary>
  /// The lookup keys on a single string parameter, so the returned candidate is the instance
  /// overload taking a string.
  /// </summary>
  public static MethodBase[] method_index_of ()
  {
    MethodBase[] methods = new MethodBase[1];
    methods[0] = typeof (ListDataSource<string>).GetMethod
    ("constmethod_index_of"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (string) }
    , null);
    return methods;
  }

  public static MethodBase[] constmethod_index_of ()
  {
    MethodBase[] methods = new MethodBase[1];
    methods[0] = typeof (ListDataSource<string>).GetMethod
    ("constmethod_index_of"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (string) }
    , null);
    return methods;
  }

  /// <summary>
  /// The Value is coerced to int first, so a Value coerced to 0 reads the element at index 0 and
  /// returns it wrapped by MakeDynamic.
  /// </summary>
  public static Value subscript_get (Binding binding, object @object, Value @do)
  {
    return binding.MakeDynamic
    (((ListDataSource<string>)@object).subscript_get ((int)binding.CoerceValue (@do, typeof (int))));
  }

  public static void subscribe (Binding binding, object @object)
  {
    ((ListDataSource<string>)@object).Changed += (DataSourceChangedDelegate)Delegate.CreateDelegate
    (typeof (DataSourceChangedDelegate)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }

  /// <summary>
  /// unsubscribe rebuilds the delegate from the same binding and Handler1, and delegate equality by
  /// target and method lets -= match the subscribed one.
  /// </summary>
  public static void unsubscribe (Binding binding, object @object)
  {
    ((ListDataSource<string>)@object).Changed -= (DataSourceChangedDelegate)Delegate.CreateDelegate
    (typeof (DataSourceChangedDelegate)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }
}
