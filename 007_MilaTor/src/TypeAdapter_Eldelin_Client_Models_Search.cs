/*
 * Exposes a Search to a Binding: getters for its result members and completion flags, setters for
 * the two flags only, lookups for two parameterless methods, and subscription to Changed. Each
 * getter reads the member at call time, so later values are seen only by reading again; subscribe
 * lets the binding learn through Handler1 when Changed is raised.
 */
using QuameRio;
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_Search {
  public static Value property_get_top_match(Binding context, object by) {
    return context.MakeDynamic(((Search)by).TopMatch);
  }
  public static Value property_get_tidal_tracks(Binding context, object by) {
    return context.MakeDynamic(((Search)by).TidalTracks);
  }
  public static Value property_get_tidal_production(Binding context, object by) {
    return context.MakeDynamic(((Search)by).TidalProduction);
  }
  public static Value property_get_tidal_is_complete(Binding context, object by) {
    return context.MakeDynamic(((Search)by).TidalIsComplete);
  }
  public static Value property_get_tidal_artists(Binding context, object by) {
    return context.MakeDynamic(((Search)by).TidalArtists);
  }
  public static Value property_get_tidal_albums(Binding context, object by) {
    return context.MakeDynamic(((Search)by).TidalAlbums);
  }
  public static Value property_get_library_results(Binding context, object by) {
    return context.MakeDynamic(((Search)by).LibraryResults);
  }
  public static Value property_get_lib_is_complete(Binding context, object by) {
    return context.MakeDynamic(((Search)by).LibIsComplete);
  }
  /// <summary>
  /// Only the two completion flags are writable through this adapter; the result members have
  /// getters alone.
  /// </summary>
  public static void property_set_tidal_is_complete(Binding context, object by, Value value) {
    ((Search)by).TidalIsComplete=(bool)context.CoerceValue(value, typeof(bool));
  }
  /// <summary>
  /// The Value is coerced to bool and unboxed; a null or non-bool coercion result throws before the
  /// assignment happens.
  /// </summary>
  public static void property_set_lib_is_complete(Binding context, object by, Value value) {
    ((Search)by).LibIsComplete=(bool)context.CoerceValue(value, typeof(bool));
  }
  /// <summary>
  /// TakeRef and Discard are both matched with an empty parameter list; when no such parameterless
  /// instance method exists, GetMethod returns null and the array holds a null element.
  /// </summary>
  public static MethodBase[] method_take_ref() {
    return new MethodBase[] { typeof(Search).GetMethod("TakeRef", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null) };
  }
  public static MethodBase[] method_discard() {
    return new MethodBase[] { typeof(Search).GetMethod("Discard", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null) };
  }
  /// <summary>
  /// Handler1 must be an instance method on Binding taking one object parameter; otherwise
  /// GetMethod returns null and CreateDelegate throws.
  /// </summary>
  public static void subscribe(Binding context, object by) {
    ((Search)by).Changed += (Action<Search>)Delegate.CreateDelegate(typeof(Action<Search>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
  public static void unsubscribe(Binding context, object by) {
    ((Search)by).Changed -= (Action<Search>)Delegate.CreateDelegate(typeof(Action<Search>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
}
