/*
 * Adapts the closed generic SetFocusUnit<AlbumLite> for the binding layer. List and count are
 * read-only and go through target.MakeDynamic. Add, toggle and remove are exposed as reflection
 * handles rather than wrappers, each returned as a one-element MethodBase array.
 */
using System;
using System.Reflection;

using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_SetFocusUnit_bt_1l_Eldelin_Broker_Api_AlbumLite_l {
  public static Value property_get_list(Binding target, object instance) {
    SetFocusUnit<AlbumLite> self = (SetFocusUnit<AlbumLite>) instance;
    return target.MakeDynamic(self.property_list);
  }
  public static Value property_get_count(Binding target, object instance) {
    SetFocusUnit<AlbumLite> self = (SetFocusUnit<AlbumLite>) instance;
    return target.MakeDynamic(self.property_count);
  }
  public static MethodBase[] method_add() {
    MethodBase[] ms = new MethodBase[1];
    // Because the type is closed over AlbumLite, a method declared with a parameter of the type
    // argument matches the typeof(AlbumLite) signature. If no method matches, the single element
    // is null.
    ms[0] = typeof(SetFocusUnit<AlbumLite>).GetMethod("method_add", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(AlbumLite) }, null);
    return ms;
  }
  public static MethodBase[] method_toggle() {
    MethodBase[] ms = new MethodBase[1];
    ms[0] = typeof(SetFocusUnit<AlbumLite>).GetMethod("method_toggle", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(AlbumLite) }, null);
    return ms;
  }
  public static MethodBase[] method_remove() {
    MethodBase[] ms = new MethodBase[1];
    ms[0] = typeof(SetFocusUnit<AlbumLite>).GetMethod("method_remove", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(AlbumLite) }, null);
    return ms;
  }
}
