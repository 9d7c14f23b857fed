/// <summary>
/// Connects a VirtualQueryElement&lt;PerformerLite&gt; to the Zendazo runtime. IsSelected and Data
/// can only be read, and subscribe and unsubscribe hook the binding's Handler1 onto, or off, the
/// element's Changed event. Every method first casts its object argument to
/// VirtualQueryElement&lt;PerformerLite&gt;.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_VirtualQueryElement_bt_1l_Eldelin_Broker_Api_PerformerLite_l {
    public static global::Zendazo.Runtime.Value property_get_selected (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.VirtualQueryElement<global::Eldelin.Broker.Api.PerformerLite>)by).IsSelected);
    }
    
    public static global::Zendazo.Runtime.Value property_get_data (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Broker.Api.VirtualQueryElement<global::Eldelin.Broker.Api.PerformerLite>)by).@Data);
    }
    
    /// <summary>
    /// Creates an Action&lt;VirtualQueryElement&lt;PerformerLite&gt;&gt; whose target is this
    /// binding and whose method is its instance Handler1 taking one object parameter; the element
    /// argument is passed as that object. A missing Handler1 makes GetMethod return null and
    /// CreateDelegate throw. Repeated calls stack duplicate handlers.
    /// </summary>
    public static void subscribe (global::Zendazo.Runtime.Binding @as, object by) {
        ((global::Eldelin.Broker.Api.VirtualQueryElement<global::Eldelin.Broker.Api.PerformerLite>)by).Changed += (global::System.Action<global::Eldelin.Broker.Api.VirtualQueryElement<global::Eldelin.Broker.Api.PerformerLite>>)(object)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.VirtualQueryElement<global::Eldelin.Broker.Api.PerformerLite>>), (object)@as, typeof(global::Zendazo.Runtime.Binding).GetMethod("Handler1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {typeof(object)}, null));
    }
    
    /// <summary>
    /// Because delegate equality compares target and method, this newly created delegate matches
    /// one added by subscribe and removes it.
    /// </summary>
    public static void unsubscribe (global::Zendazo.Runtime.Binding @as, object by) {
        ((global::Eldelin.Broker.Api.VirtualQueryElement<global::Eldelin.Broker.Api.PerformerLite>)by).Changed -= (global::System.Action<global::Eldelin.Broker.Api.VirtualQueryElement<global::Eldelin.Broker.Api.PerformerLite>>)(object)global::System.Delegate.CreateDelegate(typeof(global::System.Action<global::Eldelin.Broker.Api.VirtualQueryElement<global::Eldelin.Broker.Api.PerformerLite>>), (object)@as, typeof(global::Zendazo.Runtime.Binding).GetMethod("Handler1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[] {typeof(object)}, null));
    }
    
}
