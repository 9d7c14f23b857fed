/// <summary>
/// Exposes an EditListUnitItem&lt;Credit&gt; to the Zendazo runtime with a read-only Value and a
/// Selected flag that can be read and written.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_EditListUnitItem_bt_1l_Eldelin_Broker_Api_Credit_l {
    public static global::Zendazo.Runtime.Value property_get_value (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.EditListUnitItem<global::Eldelin.Broker.Api.Credit>)by).@Value);
    }
    
    public static global::Zendazo.Runtime.Value property_get_selected (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.EditListUnitItem<global::Eldelin.Broker.Api.Credit>)by).@Selected);
    }
    
    /// <summary>
    /// Selected is a bool, so CoerceValue must produce a boxed bool, and a null result throws
    /// NullReferenceException on unboxing; Value has no setter here.
    /// </summary>
    public static void property_set_selected (global::Zendazo.Runtime.Binding @as, object by, global::Zendazo.Runtime.Value @do) {
        ((global::Eldelin.Client.Models.EditListUnitItem<global::Eldelin.Broker.Api.Credit>)by).@Selected = (bool)(object)@as.CoerceValue(@do, typeof(bool));
    }
}
