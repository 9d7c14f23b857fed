/*
 * Static adapter classes let the Zendazo runtime read and call members of Eldelin client model
 * objects through untyped receivers. Each getter or setter takes a Binding and an object receiver
 * and casts the receiver to one concrete model type. Getters wrap the member's value with the
 * Binding's MakeDynamic. Setters and subscripts first pass the incoming Value through CoerceValue
 * to the parameter type. The method_ entries return reflection handles so the runtime can make
 * those calls itself. No adapter keeps state, so these adapters need no particular call order.
 */
using System;
using Zendazo.Runtime;
using System.Reflection;

/// <summary>
/// Adapter for the indexer of a FileFormatsFocusUnit, keyed by a nullable FileFormat.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_FileFormatsFocusUnit {
    public static Zendazo.Runtime.Value subscript_get (Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
        // The receiver cast is evaluated before the argument, so a receiver that is not a
        // FileFormatsFocusUnit throws InvalidCastException before CoerceValue runs. The index is
        // coerced to FileFormat? rather than FileFormat. A Value that coerces to null therefore
        // reaches the model as a null index, and a boxed FileFormat unboxes into the nullable.
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.FileFormatsFocusUnit)by).subscript_get((System.Nullable<global::Eldelin.Broker.Api.FileFormat>)@as.CoerceValue(@do, typeof(System.Nullable<global::Eldelin.Broker.Api.FileFormat>))));
    }
}


/// <summary>
/// Exposes the list and count of a SetFocusUnit of FileFormat, plus reflection handles for its add,
/// toggle and remove methods that take one FileFormat.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_SetFocusUnit_bt_1l_Eldelin_Broker_Api_FileFormat_l {
    public static Zendazo.Runtime.Value property_get_list ( Zendazo.Runtime.Binding @as, object by ) {
      // The member is boxed to object before MakeDynamic, so the runtime wraps it without knowing
      // its static type.
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.FileFormat>)by).property_list);
    }
    public static Zendazo.Runtime.Value property_get_count ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.FileFormat>)by).property_count);
    }
    /// <summary>
    /// Returns a one-element array, so the runtime gets exactly one candidate to call. GetMethod
    /// returns null when no method matches the name, flags and parameter types, and the array then
    /// carries that null.
    /// </summary>
    public static MethodBase[] method_add ( ) {
      MethodBase[] @as = new MethodBase[1];
      // Public and NonPublic with Instance means the lookup finds the method whatever its access
      // level, but only as an instance method. The Type array picks the overload by its single
      // FileFormat parameter.
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.FileFormat>).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::Eldelin.Broker.Api.FileFormat)}, null);
      return @as;
    }
    /// <summary>
    /// Same lookup shape as method_add, but for method_toggle with one FileFormat parameter.
    /// </summary>
    public static MethodBase[] method_toggle ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.FileFormat>).GetMethod("method_toggle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::Eldelin.Broker.Api.FileFormat)}, null);
      return @as;
    }
    /// <summary>
    /// Same lookup shape as method_add, but for method_remove.
    /// </summary>
    public static MethodBase[] method_remove ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.FileFormat>).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::Eldelin.Broker.Api.FileFormat)}, null);
      return @as;
    }
}


/// <summary>
/// Adapter for the indexer of a ChannelLayoutFocusUnit, keyed by string.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ChannelLayoutFocusUnit {
    public static Zendazo.Runtime.Value subscript_get ( Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do ) {
      // String is a reference type, so no Nullable wrapper is needed. A Value that coerces to null
      // is passed through as a null string index.
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.ChannelLayoutFocusUnit)by).subscript_get((string)@as.CoerceValue(@do, typeof(string))));
    }
}


/// <summary>
/// Same members as the FileFormat set adapter, but for a SetFocusUnit of string. The reflection
/// lookups ask for a single string parameter.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_SetFocusUnit_bt_1l_System_String_l {
    public static Zendazo.Runtime.Value property_get_list ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<string>)by).property_list);
    }
    public static Zendazo.Runtime.Value property_get_count ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<string>)by).property_count);
    }
    public static MethodBase[] method_add ( ) {
      MethodBase[] @as = new MethodBase[1];
      // The parameter type here must be string. An overload taking any other type is not selected
      // by this lookup.
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<string>).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(string)}, null);
      return @as;
    }
    public static MethodBase[] method_toggle ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<string>).GetMethod("method_toggle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(string)}, null);
      return @as;
    }
    public static MethodBase[] method_remove ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<string>).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(string)}, null);
      return @as;
    }
}


/// <summary>
/// Adapter for the indexer of a BitsPerSampleFocusUnit, keyed by a nullable int.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_BitsPerSampleFocusUnit {
    public static Zendazo.Runtime.Value subscript_get (Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
        // Coercing to int? lets a null Value reach the model as a null index. A boxed int unboxes
        // into the nullable.
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.BitsPerSampleFocusUnit)by).subscript_get((System.Nullable<int>)@as.CoerceValue(@do, typeof(System.Nullable<int>))));
    }
}


/// <summary>
/// Same shape as the BitsPerSample adapter: the index is coerced to int? before the model's
/// subscript_get is called.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_SampleRatesFocusUnit {
    public static Zendazo.Runtime.Value subscript_get (Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SampleRatesFocusUnit)by).subscript_get((System.Nullable<int>)@as.CoerceValue(@do, typeof(System.Nullable<int>))));
    }
}


/// <summary>
/// One adapter serves every SetFocusUnit of int. Any int-valued set is read and changed through
/// these same members.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_SetFocusUnit_bt_1l_System_Int32_l {
    public static Zendazo.Runtime.Value property_get_list ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<int>)by).property_list);
    }
    public static Zendazo.Runtime.Value property_get_count ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<int>)by).property_count);
    }
    public static MethodBase[] method_add ( ) {
      MethodBase[] @as = new MethodBase[1];
      // The Type array asks for an int parameter, so a method_add taking long or int? is not
      // picked by this lookup.
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<int>).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(int)}, null);
      return @as;
    }
    public static MethodBase[] method_toggle ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<int>).GetMethod("method_toggle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(int)}, null);
      return @as;
    }
    public static MethodBase[] method_remove ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<int>).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(int)}, null);
      return @as;
    }
}


/// <summary>
/// Adapter for the indexer of an AlbumMainImageSizesFocusUnit, keyed by a nullable ImageSize.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AlbumMainImageSizesFocusUnit {
    public static Zendazo.Runtime.Value subscript_get (Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
        // A Value that coerces to null arrives at the model as a null ImageSize index.
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.AlbumMainImageSizesFocusUnit)by).subscript_get((global::System.Nullable<global::Eldelin.Broker.Api.ImageSize>)@as.CoerceValue(@do, typeof(global::System.Nullable<global::Eldelin.Broker.Api.ImageSize>))));
    }
}


/// <summary>
/// List, count and add, toggle and remove handles for a SetFocusUnit of ImageSize, built the same
/// way as the other set adapters.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_SetFocusUnit_bt_1l_Eldelin_Broker_Api_ImageSize_l {
    public static Zendazo.Runtime.Value property_get_list ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.ImageSize>)by).property_list);
    }
    public static Zendazo.Runtime.Value property_get_count ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.ImageSize>)by).property_count);
    }
    public static MethodBase[] method_add ( ) {
      MethodBase[] @as = new MethodBase[1];
      // Each lookup asks for one ImageSize parameter. The toggle and remove entries below follow
      // the same pattern.
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.ImageSize>).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::Eldelin.Broker.Api.ImageSize)}, null);
      return @as;
    }
    public static MethodBase[] method_toggle ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.ImageSize>).GetMethod("method_toggle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::Eldelin.Broker.Api.ImageSize)}, null);
      return @as;
    }
    public static MethodBase[] method_remove ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.ImageSize>).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::Eldelin.Broker.Api.ImageSize)}, null);
      return @as;
    }
}


/// <summary>
/// Adapter for the indexer of an AlbumTypesFocusUnit, keyed by a nullable AlbumType.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AlbumTypesFocusUnit {
    public static Zendazo.Runtime.Value subscript_get (Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
        // A Value that coerces to null arrives at the model as a null AlbumType index.
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.AlbumTypesFocusUnit)by).subscript_get((global::System.Nullable<global::Eldelin.Broker.Api.AlbumType>)@as.CoerceValue(@do, typeof(global::System.Nullable<global::Eldelin.Broker.Api.AlbumType>))));
    }
}


/// <summary>
/// List, count and add, toggle and remove handles for a SetFocusUnit of AlbumType.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_SetFocusUnit_bt_1l_Eldelin_Broker_Api_AlbumType_l {
    public static Zendazo.Runtime.Value property_get_list ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_list);
    }
    public static Zendazo.Runtime.Value property_get_count ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.AlbumType>)by).property_count);
    }
    public static MethodBase[] method_add ( ) {
      MethodBase[] @as = new MethodBase[1];
      // The lookup asks for one AlbumType parameter and uses the same flags as the other set
      // adapters.
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.AlbumType>).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::Eldelin.Broker.Api.AlbumType)}, null);
      return @as;
    }
    public static MethodBase[] method_toggle ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.AlbumType>).GetMethod("method_toggle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::Eldelin.Broker.Api.AlbumType)}, null);
      return @as;
    }
    public static MethodBase[] method_remove ( ) {
      MethodBase[] @as = new MethodBase[1];
      @as[0] = typeof(global::Eldelin.Client.Models.SetFocusUnit<global::Eldelin.Broker.Api.AlbumType>).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {typeof(global::Eldelin.Broker.Api.AlbumType)}, null);
      return @as;
    }
}


/// <summary>
/// Although named for ImportDateFocusUnit, every member casts the receiver to DateFocusUnit. Min
/// and Max are therefore read and written on any receiver that is a DateFocusUnit.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ImportDateFocusUnit {
    public static Zendazo.Runtime.Value property_get_min ( Zendazo.Runtime.Binding @as, object by ) {
      // Min is boxed and wrapped as it is, with no conversion. Max below works the same way.
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.DateFocusUnit)by).Min);
    }
    public static Zendazo.Runtime.Value property_get_max ( Zendazo.Runtime.Binding @as, object by ) {
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.DateFocusUnit)by).Max);
    }
    /// <summary>
    /// The incoming Value is coerced to Eldelin.NullDate and assigned straight to the Min property,
    /// without going through the static set helpers looked up below.
    /// </summary>
    public static void property_set_min ( Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do ) {
      ((global::Eldelin.Client.Models.DateFocusUnit)by).Min = (Eldelin.NullDate) @as.CoerceValue(@do, typeof(Eldelin.NullDate));
    }
    /// <summary>
    /// Same as property_set_min, but assigns Max.
    /// </summary>
    public static void property_set_max ( Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do ) {
      ((global::Eldelin.Client.Models.DateFocusUnit)by).Max = (Eldelin.NullDate) @as.CoerceValue(@do, typeof(Eldelin.NullDate));
    }
}


/// <summary>
/// Returns handles to static helpers on brooexposure_DateFocusUnit rather than instance methods.
/// Each helper takes the DateFocusUnit as its first parameter, so the runtime must pass the unit
/// itself as the first argument.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_DateFocusUnit {
    public static MethodBase[] method_set_year() {
      MethodBase[] @as = new MethodBase[1];
      // BindingFlags.Static is used here instead of Instance. The parameter list pairs the
      // DateFocusUnit with an int year.
      @as[0] = typeof(global::Eldelin.Client.Models.brooexposure_DateFocusUnit).GetMethod("method_set_year", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {typeof(global::Eldelin.Client.Models.DateFocusUnit), typeof(int)}, null);
      return @as;
    }

    public static MethodBase[] method_set_max() {
      MethodBase[] @as = new MethodBase[1];
      // This helper takes the DateFocusUnit and a NullDate, matching the type the Max setter
      // coerces to.
      @as[0] = typeof(global::Eldelin.Client.Models.brooexposure_DateFocusUnit).GetMethod("method_set_max", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {typeof(global::Eldelin.Client.Models.DateFocusUnit), typeof(global::Eldelin.NullDate)}, null);
      return @as;
    }

    public static MethodBase[] method_set_min() {
      MethodBase[] @as = new MethodBase[1];
      // Same parameter shape as method_set_max, for the minimum date.
      @as[0] = typeof(global::Eldelin.Client.Models.brooexposure_DateFocusUnit).GetMethod("method_set_min", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] {typeof(global::Eldelin.Client.Models.DateFocusUnit), typeof(global::Eldelin.NullDate)}, null);
      return @as;
    }
}


/// <summary>
/// Exposes only the Value property of an AlbumLiteFocusUnit, read-only, to the runtime.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AlbumLiteFocusUnit {
    public static Zendazo.Runtime.Value property_get_value ( Zendazo.Runtime.Binding @as, object by ) {
      // Value is boxed and wrapped by MakeDynamic. A receiver of another type throws
      // InvalidCastException at the cast.
      return @as.MakeDynamic((object)((global::Eldelin.Client.Models.AlbumLiteFocusUnit)by).Value);
    }
}
