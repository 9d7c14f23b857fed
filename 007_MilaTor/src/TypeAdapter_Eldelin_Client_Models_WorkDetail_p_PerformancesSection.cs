/// <summary>
/// Gives the Zendazo runtime read-only access to the property_source and property_browser members
/// of a WorkDetail.PerformancesSection.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_WorkDetail_p_PerformancesSection {
    public static global::Zendazo.Runtime.Value property_get_source (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.WorkDetail.PerformancesSection)by).@property_source);
    }
    
    /// <summary>
    /// No setter exists, so the runtime cannot replace the browser through this adapter.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_browser (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.WorkDetail.PerformancesSection)by).@property_browser);
    }
}
