/// <summary>
/// Adapts a SampleRateConversionRule for a Binding. The input rate, output rate and supported
/// output rates are readable. Only the output rate has a setter entry, found by reflection on
/// brooexposure_BROKERSampleRateConversionRule, and Changed can be hooked to the binding's
/// Handler1. The getters and the lookup keep no state, while subscribe and unsubscribe must be
/// paired with the same binding instance.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SampleRateConversionRule {
    public static Zendazo.Runtime.Value property_get_supported_output_sample_rates(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionRule)by).SupportedOutputSampleRates));
    }

    public static Zendazo.Runtime.Value property_get_output_sample_rate(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionRule)by).OutputSampleRate));
    }

    /// <summary>
    /// InputSampleRate is read-only here; no lookup in this adapter changes it.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_input_sample_rate(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionRule)by).InputSampleRate));
    }

    /// <summary>
    /// The value parameter is int?, unlike the int in the item's method_set_dsd_output_rate, so the
    /// matched static overload can receive a null output rate. A lookup declaring plain int would
    /// not match, and the entry would be null.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_output_sample_rate() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionRule).GetMethod("method_set_output_sample_rate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionRule),
                                        typeof(System.Nullable<int>),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// Each subscribe adds one more Handler1 delegate, so calling it twice without unsubscribe
    /// makes Handler1 run twice per Changed raise.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.SampleRateConversionRule)by).Changed += ((System.Action<Eldelin.Broker.Api.SampleRateConversionRule>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SampleRateConversionRule>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.SampleRateConversionRule)by).Changed -= ((System.Action<Eldelin.Broker.Api.SampleRateConversionRule>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SampleRateConversionRule>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

}
