/*
 * Exposes a TopSearchMatch to a Binding as seven read-only values plus change notification. Unlike
 * the other adapters here, each getter reads a member whose name carries a property_ prefix, such
 * as property_tag for the exposed tag.
 */
using QuameRio;
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_TopSearchMatch {
  /// <summary>
  /// No setters exist, so these values can change only on the TopSearchMatch itself.
  /// </summary>
  public static Value property_get_tag(Binding context, object by) {
    return context.MakeDynamic(((TopSearchMatch)by).property_tag);
  }
  public static Value property_get_label(Binding context, object by) {
    return context.MakeDynamic(((TopSearchMatch)by).property_label);
  }
  public static Value property_get_genre(Binding context, object by) {
    return context.MakeDynamic(((TopSearchMatch)by).property_genre);
  }
  public static Value property_get_track(Binding context, object by) {
    return context.MakeDynamic(((TopSearchMatch)by).property_track);
  }
  public static Value property_get_album(Binding context, object by) {
    return context.MakeDynamic(((TopSearchMatch)by).property_album);
  }
  public static Value property_get_performer(Binding context, object by) {
    return context.MakeDynamic(((TopSearchMatch)by).property_performer);
  }
  public static Value property_get_composer(Binding context, object by) {
    return context.MakeDynamic(((TopSearchMatch)by).property_composer);
  }
  /// <summary>
  /// subscribe and unsubscribe must be given the same context for removal to find the delegate,
  /// because delegate equality compares target and method.
  /// </summary>
  public static void subscribe(Binding context, object by) {
    ((TopSearchMatch)by).Changed += (Action<TopSearchMatch>)Delegate.CreateDelegate(typeof(Action<TopSearchMatch>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
  public static void unsubscribe(Binding context, object by) {
    ((TopSearchMatch)by).Changed -= (Action<TopSearchMatch>)Delegate.CreateDelegate(typeof(Action<TopSearchMatch>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
}
