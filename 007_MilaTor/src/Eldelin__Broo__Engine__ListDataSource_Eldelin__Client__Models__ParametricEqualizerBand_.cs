/*
 * Adapts ListDataSource<ParametricEqualizerBand> for a Binding. It reads count, fetches an element
 * by a coerced int index, and lists the reflected constmethod_index_of for calls by either
 * index_of name. It also ties the list's Changed event to the binding's Handler1. Every member
 * casts the untyped object first, so a wrong type throws InvalidCastException.
 */
using System;
using System.Reflection;

using QuameRio;
using Zendazo.Runtime;

using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Client_Models_ParametricEqualizerBand_l
{
  public static Value property_get_count (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ListDataSource<ParametricEqualizerBand>)@object).property_count);
  }

  /// <summary>
  /// One candidate is returned: the instance constmethod_index_of that takes a
  /// ParametricEqualizerBand, which matches only a band argument in that parameter slot.
  /// </summary>
  public static MethodBase[] method_index_of ()
  {
    MethodBase[] methods = new MethodBase[1];
    methods[0] = typeof (ListDataSource<ParametricEqualizerBand>).GetMethod
    ("constmethod_index_of"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (ParametricEqualizerBand) }
    , null);
    return methods;
  }

  /// <summary>
  /// Produces the same one-element array as method_index_of, so both exposed names resolve to one
  /// implementation.
  /// </summary>
  public static MethodBase[] constmethod_index_of ()
  {
    MethodBase[] methods = new MethodBase[1];
    methods[0] = typeof (ListDataSource<ParametricEqualizerBand>).GetMethod
    ("constmethod_index_of"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (ParametricEqualizerBand) }
    , null);
    return methods;
  }

  /// <summary>
  /// CoerceValue must yield a boxed int for the (int) unboxing; the int is passed to subscript_get
  /// and the returned band is wrapped by MakeDynamic.
  /// </summary>
  public static Value subscript_get (Binding binding, object @object, Value @do)
  {
    return binding.MakeDynamic
    (((ListDataSource<ParametricEqualizerBand>)@object).subscript_get ((int)binding.CoerceValue (@do, typeof (int))));
  }

  public static void subscribe (Binding binding, object @object)
  {
    ((ListDataSource<ParametricEqualizerBand>)@object).Changed += (DataSourceChangedDelegate)Delegate.CreateDelegate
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
  /// A new DataSourceChangedDelegate on the same binding and Handler1 compares equal to the
  /// subscribed one, which is how -= finds it.
  /// </summary>
  public static void unsubscribe (Binding binding, object @object)
  {
    ((ListDataSource<ParametricEqualizerBand>)@object).Changed -= (DataSourceChangedDelegate)Delegate.CreateDelegate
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
