/*
 * Adapts TagLite to a Binding in the same shape as the LabelLite adapter: each of the seven
 * getters casts by to TagLite, reads one member and returns it through context.MakeDynamic, and
 * the subscribe pair hooks the binding's Handler1 to the tag's Changed event. No setters are
 * defined, so nothing on a TagLite can be written through this class.
 */
using QuameRio;
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_TagLite {
  /// <summary>
  /// The cast throws InvalidCastException when by is not a TagLite, so callers must pass the object
  /// matching this adapter.
  /// </summary>
  public static Value property_get_type(Binding context, object by) {
    return context.MakeDynamic(((TagLite)by).Type);
  }
  public static Value property_get_tags(Binding context, object by) {
    return context.MakeDynamic(((TagLite)by).Tags);
  }
  public static Value property_get_sort_key(Binding context, object by) {
    return context.MakeDynamic(((TagLite)by).SortKey);
  }
  public static Value property_get_profile(Binding context, object by) {
    return context.MakeDynamic(((TagLite)by).Profile);
  }
  public static Value property_get_name(Binding context, object by) {
    return context.MakeDynamic(((TagLite)by).Name);
  }
  public static Value property_get_modified_time(Binding context, object by) {
    return context.MakeDynamic(((TagLite)by).ModifiedTime);
  }
  public static Value property_get_created_time(Binding context, object by) {
    return context.MakeDynamic(((TagLite)by).CreatedTime);
  }
  /// <summary>
  /// Call unsubscribe with the same context to detach; each extra subscribe adds another Handler1
  /// call every time Changed is raised.
  /// </summary>
  public static void subscribe(Binding context, object by) {
    ((TagLite)by).Changed += (Action<TagLite>)Delegate.CreateDelegate(typeof(Action<TagLite>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
  public static void unsubscribe(Binding context, object by) {
    ((TagLite)by).Changed -= (Action<TagLite>)Delegate.CreateDelegate(typeof(Action<TagLite>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
}
