/// <summary>
/// Gives the Zendazo runtime read-only access to the property_source and property_works members of
/// a ComposerDetail.WorksSection; it has no setters.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ComposerDetail_p_WorksSection {
    public static global::Zendazo.Runtime.Value property_get_source (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.ComposerDetail.WorksSection)by).@property_source);
    }
    
    /// <summary>
    /// A target that is not a WorksSection throws InvalidCastException here and in the getter
    /// above.
    /// </summary>
    public static global::Zendazo.Runtime.Value property_get_works (global::Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)((global::Eldelin.Client.Models.ComposerDetail.WorksSection)by).@property_works);
    }
}
