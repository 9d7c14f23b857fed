/// <summary>
/// Adapts a SpeakerSetupRule for a Binding. All five members are readable, and three of them (phase
/// inversion, gain in dB and distance in cm) have setter entries found by reflection on
/// brooexposure_BROKERSpeakerSetupRule. Each setter entry takes the rule, the new value and an
/// Action&lt;string&gt; callback. ComputedDelayMs and Channel have no setter entry and can only be
/// read through this adapter. Changed can be hooked to the binding's Handler1.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SpeakerSetupRule {
    public static Zendazo.Runtime.Value property_get_invert_phase(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SpeakerSetupRule)by).InvertPhase));
    }

    /// <summary>
    /// GainDb is read as stored; writes go through method_set_gain_db below.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_gain_db(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SpeakerSetupRule)by).GainDb));
    }

    public static Zendazo.Runtime.Value property_get_distance_cm(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SpeakerSetupRule)by).DistanceCm));
    }

    /// <summary>
    /// ComputedDelayMs is read-only here. No lookup in this adapter writes it, and nothing here
    /// derives it from DistanceCm, so it is whatever value the rule itself reports.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_computed_delay_ms(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SpeakerSetupRule)by).ComputedDelayMs));
    }

    /// <summary>
    /// Channel has no setter entry, so a rule's channel cannot be changed through this adapter.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_channel(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SpeakerSetupRule)by).Channel));
    }

    public static System.Reflection.MethodBase[] method_set_invert_phase() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSpeakerSetupRule).GetMethod("method_set_invert_phase", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SpeakerSetupRule),
                                        typeof(bool),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// The gain and distance setters both take (rule, double, Action&lt;string&gt;), so swapping
    /// their two name strings would still resolve and would write the wrong member.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_gain_db() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSpeakerSetupRule).GetMethod("method_set_gain_db", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SpeakerSetupRule),
                                        typeof(double),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// Distance is passed as a double. The lookup returns a new one-element array on each call,
    /// with a null entry if no static overload on that type matches exactly.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_distance_cm() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSpeakerSetupRule).GetMethod("method_set_distance_cm", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SpeakerSetupRule),
                                        typeof(double),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// Binds Handler1 to this binding instance, so the rule's Changed delegate holds a reference to
    /// the binding until unsubscribe removes it.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.SpeakerSetupRule)by).Changed += ((System.Action<Eldelin.Broker.Api.SpeakerSetupRule>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SpeakerSetupRule>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

    /// <summary>
    /// Rebuilds the delegate instead of storing it and relies on delegate equality of target and
    /// method, so the caller must pass the binding given to subscribe.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.SpeakerSetupRule)by).Changed -= ((System.Action<Eldelin.Broker.Api.SpeakerSetupRule>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SpeakerSetupRule>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

}
