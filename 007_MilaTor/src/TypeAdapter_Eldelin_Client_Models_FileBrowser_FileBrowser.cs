/*
 * Adapts FileBrowser to a Binding with getters, setters, method lookups and change notification.
 * Getters wrap the current member value with context.MakeDynamic; setters run the incoming Value
 * through context.CoerceValue to the member's declared type and cast the result before assigning.
 * The method_ and constmethod_ members return MethodBase arrays for later invocation, and
 * subscribe routes the browser's Changed event to the binding's Handler1.
 */
using QuameRio;
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Client.Models.FileBrowser;
using Eldelin.Broker.Api;
using System.Collections.Generic;

public static class TypeAdapter_Eldelin_Client_Models_FileBrowser_FileBrowser {
  public static Value property_get_excluded_file_extensions(Binding context, object by) {
    return context.MakeDynamic(((FileBrowser)by).ExcludedFileExtensions);
  }
  public static Value property_get_enable_shares(Binding context, object by) {
    return context.MakeDynamic(((FileBrowser)by).EnableShares);
  }
  public static Value property_get_enable_remote(Binding context, object by) {
    return context.MakeDynamic(((FileBrowser)by).EnableRemote);
  }
  public static Value property_get_enable_local(Binding context, object by) {
    return context.MakeDynamic(((FileBrowser)by).EnableLocal);
  }
  public static Value property_get_enable_dropbox(Binding context, object by) {
    return context.MakeDynamic(((FileBrowser)by).EnableDropbox);
  }
  public static Value property_get_drives(Binding context, object by) {
    return context.MakeDynamic(((FileBrowser)by).Drives);
  }
  public static Value property_get_choose_directory(Binding context, object by) {
    return context.MakeDynamic(((FileBrowser)by).ChooseDirectory);
  }
  public static Value property_get_allowed_file_extensions(Binding context, object by) {
    return context.MakeDynamic(((FileBrowser)by).AllowedFileExtensions);
  }
  /// <summary>
  /// CoerceValue is asked for IList&lt;String&gt;, so the cast holds only if the coercion yields an
  /// object implementing that interface; a failed cast throws InvalidCastException and the property
  /// keeps its old value.
  /// </summary>
  public static void property_set_excluded_file_extensions(Binding context, object by, Value value) {
    ((FileBrowser)by).ExcludedFileExtensions=(IList<String>)context.CoerceValue(value, typeof(IList<String>));
  }
  /// <summary>
  /// Each boolean setter coerces to bool before the unboxing cast; if CoerceValue returns null or a
  /// non-bool, the cast throws and nothing is assigned.
  /// </summary>
  public static void property_set_enable_shares(Binding context, object by, Value value) {
    ((FileBrowser)by).EnableShares=(bool)context.CoerceValue(value, typeof(bool));
  }
  public static void property_set_enable_remote(Binding context, object by, Value value) {
    ((FileBrowser)by).EnableRemote=(bool)context.CoerceValue(value, typeof(bool));
  }
  public static void property_set_enable_local(Binding context, object by, Value value) {
    ((FileBrowser)by).EnableLocal=(bool)context.CoerceValue(value, typeof(bool));
  }
  public static void property_set_enable_dropbox(Binding context, object by, Value value) {
    ((FileBrowser)by).EnableDropbox=(bool)context.CoerceValue(value, typeof(bool));
  }
  public static void property_set_choose_directory(Binding context, object by, Value value) {
    ((FileBrowser)by).ChooseDirectory=(bool)context.CoerceValue(value, typeof(bool));
  }
  public static void property_set_allowed_file_extensions(Binding context, object by, Value value) {
    ((FileBrowser)by).AllowedFileExtensions=(IList<String>)context.CoerceValue(value, typeof(IList<String>));
  }
  /// <summary>
  /// method_is_entry_selectable and constmethod_is_entry_selectable perform the same lookup, so
  /// both names resolve to the same IsEntrySelectable(FileSystemEntry) method.
  /// </summary>
  public static MethodBase[] method_is_entry_selectable() {
    return new MethodBase[] { typeof(FileBrowser).GetMethod("IsEntrySelectable", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(FileSystemEntry) }, null) };
  }
  public static MethodBase[] constmethod_is_entry_selectable() {
    return new MethodBase[] { typeof(FileBrowser).GetMethod("IsEntrySelectable", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(FileSystemEntry) }, null) };
  }
  /// <summary>
  /// RemoveShare is matched by its single Drive parameter.
  /// </summary>
  public static MethodBase[] method_remove_share() {
    return new MethodBase[] { typeof(FileBrowser).GetMethod("RemoveShare", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Drive) }, null) };
  }
  /// <summary>
  /// Only the AddShare overload with four String parameters followed by an Action&lt;String,
  /// Drive&gt; callback is returned; any other parameter list leaves a null entry in the array.
  /// </summary>
  public static MethodBase[] method_add_share() {
    return new MethodBase[] { typeof(FileBrowser).GetMethod("AddShare", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(String), typeof(String), typeof(String), typeof(String), typeof(Action<String, Drive>) }, null) };
  }
  /// <summary>
  /// The delegate is bound to context as its target, so Handler1 runs on that Binding instance each
  /// time Changed is raised.
  /// </summary>
  public static void subscribe(Binding context, object by) {
    ((FileBrowser)by).Changed += (Action<FileBrowser>)Delegate.CreateDelegate(typeof(Action<FileBrowser>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
  /// <summary>
  /// Removal matches by target and method, so passing the same context removes the delegate that
  /// subscribe added.
  /// </summary>
  public static void unsubscribe(Binding context, object by) {
    ((FileBrowser)by).Changed -= (Action<FileBrowser>)Delegate.CreateDelegate(typeof(Action<FileBrowser>), context, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(object) }, null));
  }
}
