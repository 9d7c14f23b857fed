/*
 * Connects a Themes model to bindings. The current theme can be read and replaced, themes can be
 * fetched by integer index, and Changed notifications are forwarded to Binding.Handler1.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Themes {

  public static Value property_get_current_theme(Binding @as, object by) {
    return @as.MakeDynamic(((global::Eldelin.Client.Models.Themes)by).CurrentTheme);
  }

  /// <summary>
  /// The incoming Value must coerce to a Theme; otherwise the cast throws and CurrentTheme is not
  /// assigned.
  /// </summary>
  public static void property_set_current_theme(Binding @as, object by, Value @do) {
    ((global::Eldelin.Client.Models.Themes)by).CurrentTheme = (global::Eldelin.Client.Models.Theme)@as.CoerceValue(@do, typeof(global::Eldelin.Client.Models.Theme));
  }

  public static Value subscript_get(Binding @as, object by, Value @do) {
    // Indexing goes through the static brooexposure_Themes.subscript_get with the Themes instance
    // and an int. A Value that coerces to null makes the int unbox throw NullReferenceException.
    return @as.MakeDynamic(global::Eldelin.Client.Models.brooexposure_Themes.subscript_get((global::Eldelin.Client.Models.Themes)by, (int)@as.CoerceValue(@do, typeof(int))));
  }

  public static void subscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.Themes)by).Changed += ((DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

  public static void unsubscribe(Binding @as, object by) {
    ((global::Eldelin.Client.Models.Themes)by).Changed -= ((DataSourceChangedDelegate) Delegate.CreateDelegate(typeof(DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new [] { typeof(object) }, null)));
  }

}
