/// <summary>
/// Provides read access to the string Value and read-write access to the Selected flag of an
/// EditListUnitItem&lt;string&gt;, with every method casting its object argument to that type.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_EditListUnitItem_bt_1l_System_String_l {
    /// <summary>
    /// Value is a string reference, so a null Value reaches MakeDynamic as null.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_value (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.EditListUnitItem<global::System.String>)by).@Value);
    }
    
    public static global::Zendazo.Runtime.Value property_get_selected (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.EditListUnitItem<global::System.String>)by).@Selected);
    }
    
    public static void property_set_selected (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Client.Models.EditListUnitItem<global::System.String>)by).@Selected = (bool)(object)@as.CoerceValue(@do, typeof(bool));
    }
}
