/*
 * Exposes a FileBrowser Drive to a Binding through two kinds of members. The property_get methods
 * read the drive's state at call time, casting by and wrapping the result with
 * context.MakeDynamic. The method_ members run nothing themselves: each returns a one-element
 * MethodBase array that the caller can invoke on a Drive later. Lookups pass exact parameter
 * types, so only the overload with that signature is found.
 */
using QuameRio;
using Zendazo.Runtime;
using System;
using System.Reflection;
using Eldelin.Client.Models.FileBrowser;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Client_Models_FileBrowser_Drive {
  public static Value property_get_type(Binding context, object by) {
    return context.MakeDynamic(((Drive)by).Type);
  }
  public static Value property_get_is_loading(Binding context, object by) {
    return context.MakeDynamic(((Drive)by).IsLoading);
  }
  public static Value property_get_has_default(Binding context, object by) {
    return context.MakeDynamic(((Drive)by).HasDefault);
  }
  public static Value property_get_files(Binding context, object by) {
    return context.MakeDynamic(((Drive)by).Files);
  }
  public static Value property_get_error_loading(Binding context, object by) {
    return context.MakeDynamic(((Drive)by).ErrorLoading);
  }
  /// <summary>
  /// The exposed name drive maps to the BrokerDrive member.
  /// </summary>
  public static Value property_get_drive(Binding context, object by) {
    return context.MakeDynamic(((Drive)by).BrokerDrive);
  }
  public static Value property_get_current_directory(Binding context, object by) {
    return context.MakeDynamic(((Drive)by).CurrentDirectory);
  }
  public static Value property_get_at_restricted_access(Binding context, object by) {
    return context.MakeDynamic(((Drive)by).AtRestrictedAccess);
  }
  public static Value property_get_at_home(Binding context, object by) {
    return context.MakeDynamic(((Drive)by).AtHome);
  }
  /// <summary>
  /// GetMethod searches public and non-public instance methods but not static ones; if none matches
  /// the empty parameter list, the array holds a single null entry.
  /// </summary>
  public static MethodBase[] method_refresh() {
    return new MethodBase[] { typeof(Drive).GetMethod("Refresh", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null) };
  }
  public static MethodBase[] method_new_folder() {
    // Only the overload taking a String and an Action<String, FileSystemEntry> callback is
    // returned.
    return new MethodBase[] { typeof(Drive).GetMethod("NewFolder", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(String), typeof(Action<String, FileSystemEntry>) }, null) };
  }
  public static MethodBase[] method_init() {
    return new MethodBase[] { typeof(Drive).GetMethod("Init", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null) };
  }
  public static MethodBase[] method_cd_up() {
    // Matches CdUp with a single Int32 parameter; a parameterless CdUp would not be found.
    return new MethodBase[] { typeof(Drive).GetMethod("CdUp", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(Int32) }, null) };
  }
  public static MethodBase[] method_cd_root() {
    return new MethodBase[] { typeof(Drive).GetMethod("CdRoot", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null) };
  }
  public static MethodBase[] method_cd_default() {
    return new MethodBase[] { typeof(Drive).GetMethod("CdDefault", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {  }, null) };
  }
  public static MethodBase[] method_cd() {
    // Selects the Cd overload whose only parameter is a FileSystemEntry.
    return new MethodBase[] { typeof(Drive).GetMethod("Cd", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(FileSystemEntry) }, null) };
  }
}
