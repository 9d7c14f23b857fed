/*
 * Gives the binding layer read-only access to six values of a RootBase.DiscoveredZalsabexBox. Each
 * is cast from the untyped target, read from its property_ member and wrapped with the binding's
 * MakeDynamic. There are no setters or subscribe hooks, so values are read only when the binding
 * asks for them.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_RootBase_p_DiscoveredZalsabexBox
  {
    public static Zendazo.Runtime.Value property_get_serial(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.RootBase.DiscoveredZalsabexBox)by).property_serial); }
    public static Zendazo.Runtime.Value property_get_model(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.RootBase.DiscoveredZalsabexBox)by).property_model); }
    public static Zendazo.Runtime.Value property_get_vendor(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.RootBase.DiscoveredZalsabexBox)by).property_vendor); }
    public static Zendazo.Runtime.Value property_get_version(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.RootBase.DiscoveredZalsabexBox)by).property_version); }
    /// <summary>
    /// web_port and ip are wrapped in whatever type the members hold; this adapter does not combine
    /// or validate them.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_web_port(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.RootBase.DiscoveredZalsabexBox)by).property_web_port); }
    public static Zendazo.Runtime.Value property_get_ip(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.RootBase.DiscoveredZalsabexBox)by).property_ip); }
  }
