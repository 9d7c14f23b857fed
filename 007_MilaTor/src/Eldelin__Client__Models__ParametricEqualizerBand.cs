/*
 * Lets a Binding read and write a ParametricEqualizerBand. Getters wrap each property_* value with
 * MakeDynamic, and setters coerce an incoming Value to the member's declared type before assigning
 * it. plot_fr is offered as a reflected MethodBase candidate, and subscribe and unsubscribe hook
 * Handler1 to Changed. Only order, frequency, gain_db, q, is_enabled and type have setters; the
 * supports_* flags and supported_types are read-only here.
 */
using System;
using System.Reflection;

using QuameRio;
using Zendazo.Runtime;

using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_ParametricEqualizerBand
{
  /// <summary>
  /// Every getter casts first, so an object that is not a ParametricEqualizerBand throws
  /// InvalidCastException before any property is read.
  /// </summary>
  public static Value property_get_order (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_order);
  }

  public static Value property_get_supports_order (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_supports_order);
  }

  public static Value property_get_frequency (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_frequency);
  }

  public static Value property_get_supports_frequency (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_supports_frequency);
  }

  public static Value property_get_gain_db (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_gain_db);
  }

  public static Value property_get_supports_gain_db (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_supports_gain_db);
  }

  public static Value property_get_q (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_q);
  }

  public static Value property_get_supports_q (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_supports_q);
  }

  public static Value property_get_is_enabled (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_is_enabled);
  }

  public static Value property_get_type (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_type);
  }

  public static Value property_get_supported_types (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerBand)@object).property_supported_types);
  }

  /// <summary>
  /// The target is Nullable&lt;int&gt;, so a null from CoerceValue unboxes to a null order instead
  /// of throwing, and a coerced 4 sets order to 4.
  /// </summary>
  public static void property_set_order (Binding binding, object @object, Value @do)
  {
    ((ParametricEqualizerBand)@object).property_order = (Nullable<int>)binding.CoerceValue (@do, typeof (Nullable<int>));
  }

  /// <summary>
  /// Nullable&lt;double&gt; lets a null coerced value clear frequency, while a coerced 1000.0
  /// assigns 1000.0.
  /// </summary>
  public static void property_set_frequency (Binding binding, object @object, Value @do)
  {
    ((ParametricEqualizerBand)@object).property_frequency = (Nullable<double>)binding.CoerceValue (@do, typeof (Nullable<double>));
  }

  /// <summary>
  /// Same nullable pattern as frequency: a coerced null clears gain_db, and a number sets it.
  /// </summary>
  public static void property_set_gain_db (Binding binding, object @object, Value @do)
  {
    ((ParametricEqualizerBand)@object).property_gain_db = (Nullable<double>)binding.CoerceValue (@do, typeof (Nullable<double>));
  }

  public static void property_set_q (Binding binding, object @object, Value @do)
  {
    ((ParametricEqualizerBand)@object).property_q = (Nullable<double>)binding.CoerceValue (@do, typeof (Nullable<double>));
  }

  /// <summary>
  /// This target is a plain bool, so unlike the nullable setters above, a null from CoerceValue
  /// throws NullReferenceException when unboxed.
  /// </summary>
  public static void property_set_is_enabled (Binding binding, object @object, Value @do)
  {
    ((ParametricEqualizerBand)@object).property_is_enabled = (bool)binding.CoerceValue (@do, typeof (bool));
  }

  /// <summary>
  /// A string cast accepts null, so type can be set to null as well as to any coerced string.
  /// </summary>
  public static void property_set_type (Binding binding, object @object, Value @do)
  {
    ((ParametricEqualizerBand)@object).property_type = (string)binding.CoerceValue (@do, typeof (string));
  }

  /// <summary>
  /// The single candidate is the instance method_plot_fr whose parameters are a DrooSurface
  /// followed by four doubles; any other parameter list does not match this lookup.
  /// </summary>
  public static MethodBase[] method_plot_fr ()
  {
    MethodBase[] methods = new MethodBase[1];
    methods[0] = typeof (ParametricEqualizerBand).GetMethod
    ("method_plot_fr"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (DrooSurface), typeof (double), typeof (double), typeof (double), typeof (double) }
    , null);
    return methods;
  }

  /// <summary>
  /// Handler1 takes object, so CreateDelegate can bind it as an
  /// Action&lt;ParametricEqualizerBand&gt; with this binding as target, and the band is passed on
  /// as an object.
  /// </summary>
  public static void subscribe (Binding binding, object @object)
  {
    ((ParametricEqualizerBand)@object).Changed += (Action<ParametricEqualizerBand>)Delegate.CreateDelegate
    (typeof (Action<ParametricEqualizerBand>)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }

  /// <summary>
  /// The freshly built delegate equals the subscribed one when both share this binding and
  /// Handler1, which is what lets -= remove it.
  /// </summary>
  public static void unsubscribe (Binding binding, object @object)
  {
    ((ParametricEqualizerBand)@object).Changed -= (Action<ParametricEqualizerBand>)Delegate.CreateDelegate
    (typeof (Action<ParametricEqualizerBand>)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }
}
