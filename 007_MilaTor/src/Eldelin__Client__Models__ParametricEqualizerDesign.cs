/*
 * Lets a Binding drive a ParametricEqualizerDesign. Seven getters wrap property_* values, and
 * three setters coerce a Value to double before assigning it. save, add_band, plot_fr and
 * remove_band are each published as arrays of reflected instance methods. Changed is hooked and
 * unhooked by binding the Binding's Handler1 as an Action<ParametricEqualizerDesign>, while
 * max_gain_db, min_gain_db, bands and seq stay read-only here.
 */
using System;
using System.Reflection;

using QuameRio;
using Zendazo.Runtime;

using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_ParametricEqualizerDesign
{
  public static Value property_get_max_gain_db (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerDesign)@object).property_max_gain_db);
  }

  public static Value property_get_min_gain_db (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerDesign)@object).property_min_gain_db);
  }

  public static Value property_get_y_axis_max_db (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerDesign)@object).property_y_axis_max_db);
  }

  public static Value property_get_y_axis_min_db (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerDesign)@object).property_y_axis_min_db);
  }

  public static Value property_get_gain_db (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerDesign)@object).property_gain_db);
  }

  /// <summary>
  /// bands is handed to MakeDynamic as returned, so the binding sees whatever object the design
  /// holds rather than a copy made here.
  /// </summary>
  public static Value property_get_bands (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerDesign)@object).property_bands);
  }

  public static Value property_get_seq (Binding binding, object @object)
  {
    return binding.MakeDynamic
    (((ParametricEqualizerDesign)@object).property_seq);
  }

  /// <summary>
  /// Coercion targets a non-nullable double, so a null coerced value throws on unboxing instead of
  /// clearing, and a coerced 12.0 sets y_axis_max_db to 12.0.
  /// </summary>
  public static void property_set_y_axis_max_db (Binding binding, object @object, Value @do)
  {
    ((ParametricEqualizerDesign)@object).property_y_axis_max_db = (double)binding.CoerceValue (@do, typeof (double));
  }

  public static void property_set_y_axis_min_db (Binding binding, object @object, Value @do)
  {
    ((ParametricEqualizerDesign)@object).property_y_axis_min_db = (double)binding.CoerceValue (@do, typeof (double));
  }

  /// <summary>
  /// gain_db is writable here although max_gain_db and min_gain_db are not; the value is assigned
  /// as coerced, with no range check in this method.
  /// </summary>
  public static void property_set_gain_db (Binding binding, object @object, Value @do)
  {
    ((ParametricEqualizerDesign)@object).property_gain_db = (double)binding.CoerceValue (@do, typeof (double));
  }

  /// <summary>
  /// Two overloads are listed: index 0 takes no arguments and index 1 takes one bool, so a caller
  /// can choose by argument count; an overload that is not found leaves null in its slot.
  /// </summary>
  public static MethodBase[] method_save ()
  {
    MethodBase[] methods = new MethodBase[2];
    methods[0] = typeof (ParametricEqualizerDesign).GetMethod
    ("method_save"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] {  }
    , null);
    methods[1] = typeof (ParametricEqualizerDesign).GetMethod
    ("method_save"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (bool) }
    , null);
    return methods;
  }

  /// <summary>
  /// The empty type list selects only the parameterless instance method_add_band.
  /// </summary>
  public static MethodBase[] method_add_band ()
  {
    MethodBase[] methods = new MethodBase[1];
    methods[0] = typeof (ParametricEqualizerDesign).GetMethod
    ("method_add_band"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] {  }
    , null);
    return methods;
  }

  /// <summary>
  /// The parameter list is the same as the band's plot_fr: a DrooSurface followed by four doubles.
  /// </summary>
  public static MethodBase[] method_plot_fr ()
  {
    MethodBase[] methods = new MethodBase[1];
    methods[0] = typeof (ParametricEqualizerDesign).GetMethod
    ("method_plot_fr"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (DrooSurface), typeof (double), typeof (double), typeof (double), typeof (double) }
    , null);
    return methods;
  }

  /// <summary>
  /// The lookup requires a ParametricEqualizerBand parameter, so the argument is expected to be a
  /// band object.
  /// </summary>
  public static MethodBase[] method_remove_band ()
  {
    MethodBase[] methods = new MethodBase[1];
    methods[0] = typeof (ParametricEqualizerDesign).GetMethod
    ("method_remove_band"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (ParametricEqualizerBand) }
    , null);
    return methods;
  }

  /// <summary>
  /// The delegate is bound to this binding instance, so each subscribed binding receives its own
  /// Handler1 call when Changed fires.
  /// </summary>
  public static void subscribe (Binding binding, object @object)
  {
    ((ParametricEqualizerDesign)@object).Changed += (Action<ParametricEqualizerDesign>)Delegate.CreateDelegate
    (typeof (Action<ParametricEqualizerDesign>)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }

  /// <summary>
  /// Because delegates compare by target and method, -= removes the delegate subscribe added only
  /// if the same binding is passed.
  /// </summary>
  public static void unsubscribe (Binding binding, object @object)
  {
    ((ParametricEqualizerDesign)@object).Changed -= (Action<ParametricEqualizerDesign>)Delegate.CreateDelegate
    (typeof (Action<ParametricEqualizerDesign>)
    ,binding
    ,typeof (Binding).GetMethod
    ("Handler1"
    ,BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
    , Type.DefaultBinder
    , new Type[] { typeof (object) }
    , null));
  }
}
