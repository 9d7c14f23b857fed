/*
 * Lets bindings read and write the four members of a QuameRio.Language: key name, native display
 * name, display name and beta flag. Each incoming Value is coerced to string or bool before it is
 * assigned.
 */
using Zendazo.Runtime;

public static class TypeAdapter_QuameRio_Language {

  public static Value property_get_key_name(Binding @as, object by) {
    return @as.MakeDynamic(((global::QuameRio.Language)by).KeyName);
  }

  public static Value property_get_display_native_name(Binding @as, object by) {
    return @as.MakeDynamic(((global::QuameRio.Language)by).DisplayNativeName);
  }

  public static Value property_get_display_name(Binding @as, object by) {
    return @as.MakeDynamic(((global::QuameRio.Language)by).DisplayName);
  }

  public static Value property_get_beta(Binding @as, object by) {
    return @as.MakeDynamic(((global::QuameRio.Language)by).Beta);
  }

  /// <summary>
  /// The string setters accept a null coercion result and store it as null.
  /// </summary>
  public static void property_set_key_name(Binding @as, object by, Value @do) {
    ((global::QuameRio.Language)by).KeyName = (string)@as.CoerceValue(@do, typeof(string));
  }

  public static void property_set_display_native_name(Binding @as, object by, Value @do) {
    ((global::QuameRio.Language)by).DisplayNativeName = (string)@as.CoerceValue(@do, typeof(string));
  }

  public static void property_set_display_name(Binding @as, object by, Value @do) {
    ((global::QuameRio.Language)by).DisplayName = (string)@as.CoerceValue(@do, typeof(string));
  }

  /// <summary>
  /// Beta unboxes to bool, so a Value that coerces to null or to a non-bool throws instead of
  /// clearing the flag.
  /// </summary>
  public static void property_set_beta(Binding @as, object by, Value @do) {
    ((global::QuameRio.Language)by).Beta = (bool)@as.CoerceValue(@do, typeof(bool));
  }

}
