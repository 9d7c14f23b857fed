/// <summary>
/// Adapts a SpeakerSetupItem for a Binding: the phase-inversion flag, its Supports flag and the
/// Speakers member are read through MakeDynamic. Phase inversion is changed through the static
/// method_set_invert_phase on brooexposure_BROKERSpeakerSetupItem, and Changed can be hooked to the
/// binding's Handler1.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SpeakerSetupItem {
    public static Zendazo.Runtime.Value property_get_supports_invert_phase(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SpeakerSetupItem)by).SupportsInvertPhase));
    }

    /// <summary>
    /// Speakers has neither a setter nor a method entry in this adapter; whatever object the item
    /// returns is passed to MakeDynamic after a cast to object.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_speakers(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SpeakerSetupItem)by).Speakers));
    }

    public static Zendazo.Runtime.Value property_get_invert_phase(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SpeakerSetupItem)by).InvertPhase));
    }

    /// <summary>
    /// Item-level phase inversion takes a bool. The rule adapter has a lookup with the same name
    /// and shape, but it searches brooexposure_BROKERSpeakerSetupRule and expects a
    /// SpeakerSetupRule as the first parameter, so the two lookups search different declaring
    /// types.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_invert_phase() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSpeakerSetupItem).GetMethod("method_set_invert_phase", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SpeakerSetupItem),
                                        typeof(bool),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.SpeakerSetupItem)by).Changed += ((System.Action<Eldelin.Broker.Api.SpeakerSetupItem>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SpeakerSetupItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

    /// <summary>
    /// This must receive the same binding that was passed to subscribe; otherwise the new delegate
    /// differs by target and nothing is removed.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.SpeakerSetupItem)by).Changed -= ((System.Action<Eldelin.Broker.Api.SpeakerSetupItem>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SpeakerSetupItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

}
