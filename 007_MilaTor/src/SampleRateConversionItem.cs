/// <summary>
/// Adapts a SampleRateConversionItem for a Binding in four groups: Supports* getters, Supported*
/// getters and current-value getters, all read-only here, plus method_set_* lookups that return
/// static setters on brooexposure_BROKERSampleRateConversionItem. The adapter defines no property
/// setters, so through it a value changes only by calling one of those looked-up methods. Each of
/// those methods takes the item, the new value and an Action&lt;string&gt; callback. Changed is
/// hooked to the binding's Handler1 with subscribe and released with unsubscribe, passing the same
/// binding both times.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SampleRateConversionItem {
    /// <summary>
    /// Reads SupportsSRCFilterType; the snake_case name lowercases the SRC abbreviation, as with
    /// the other SRC and DSD members below. As with every getter here, a target that is not a
    /// SampleRateConversionItem fails the cast and throws before MakeDynamic is reached.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_supports_src_filter_type(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsSRCFilterType));
    }

    public static Zendazo.Runtime.Value property_get_supports_sample_rate_conversion_rules(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsSampleRateConversionRules));
    }

    /// <summary>
    /// This flag sits beside SupportedSampleRateConversionModes and SampleRateConversionMode, but
    /// no method here checks a mode against the supported list or the flag.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_supports_sample_rate_conversion_mode(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsSampleRateConversionMode));
    }

    public static Zendazo.Runtime.Value property_get_supports_parallel_dsd_modulator(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsParallelDSDModulator));
    }

    /// <summary>
    /// Reads the flag only; the gain value itself is read by property_get_dsd_to_pcm_gain.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_supports_dsd_to_pcm_gain(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsDsdToPcmGain));
    }

    public static Zendazo.Runtime.Value property_get_supports_dsd_to_pcm_filter(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsDsdToPcmFilter));
    }

    public static Zendazo.Runtime.Value property_get_supports_dsd_output_rate(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsDsdOutputRate));
    }

    public static Zendazo.Runtime.Value property_get_supports_dsd_output_gain_adjustment_db(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsDsdOutputGainAdjustmentDb));
    }

    public static Zendazo.Runtime.Value property_get_supports_dsd_modulator(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsDSDModulator));
    }

    public static Zendazo.Runtime.Value property_get_supports_allow_dsd_processing(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportsAllowDSDProcessing));
    }

    /// <summary>
    /// Starts the Supported* getters, which read the allowed choices for the settings below. Each
    /// value goes to MakeDynamic after only a cast to object, which boxes a value type, so any
    /// further conversion happens inside the binding.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_supported_src_filter_type(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportedSRCFilterType));
    }

    public static Zendazo.Runtime.Value property_get_supported_sample_rate_conversion_modes(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportedSampleRateConversionModes));
    }

    public static Zendazo.Runtime.Value property_get_supported_dsd_to_pcm_filter_values(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportedDsdToPcmFilterValues));
    }

    public static Zendazo.Runtime.Value property_get_supported_dsd_output_rates(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportedDsdOutputRates));
    }

    /// <summary>
    /// SupportedDsdOutputGainAdjustmentDb is read-only; the matching current value is written
    /// through method_set_dsd_output_gain_adjustment_db, whose value parameter is a double.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_supported_dsd_output_gain_adjustment_db(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportedDsdOutputGainAdjustmentDb));
    }

    public static Zendazo.Runtime.Value property_get_supported_dsd_modulator(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SupportedDSDModulator));
    }

    /// <summary>
    /// Starts the current-value getters. Each one has a method_set_* lookup further down, except
    /// SampleRateConversionRules, which has none in this adapter.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_src_filter_type(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SRCFilterType));
    }

    /// <summary>
    /// No setter entry exists for this member, so the adapter offers no way to replace the rules
    /// value.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_sample_rate_conversion_rules(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SampleRateConversionRules));
    }

    public static Zendazo.Runtime.Value property_get_sample_rate_conversion_mode(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).SampleRateConversionMode));
    }

    /// <summary>
    /// ParallelDSDModulator and DSDModulator are separate members with separate setters: the
    /// parallel one is switched by a bool, while the other is chosen by a string.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_parallel_dsd_modulator(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).ParallelDSDModulator));
    }

    public static Zendazo.Runtime.Value property_get_dsd_to_pcm_gain(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).DsdToPcmGain));
    }

    public static Zendazo.Runtime.Value property_get_dsd_to_pcm_filter(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).DsdToPcmFilter));
    }

    public static Zendazo.Runtime.Value property_get_dsd_output_rate(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).DsdOutputRate));
    }

    public static Zendazo.Runtime.Value property_get_dsd_output_gain_adjustment_db(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).DsdOutputGainAdjustmentDb));
    }

    public static Zendazo.Runtime.Value property_get_dsd_modulator(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).DSDModulator));
    }

    /// <summary>
    /// Last current-value getter; its setter entry, method_set_allow_dsd_processing, takes a bool.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_allow_dsd_processing(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.SampleRateConversionItem)by).AllowDSDProcessing));
    }

    /// <summary>
    /// Like each method_* lookup, this returns a new one-element array on every call. The entry is
    /// the static overload taking the item, a double gain and an Action&lt;string&gt;, searched
    /// among public and non-public statics, or null if no overload matches exactly.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_dsd_to_pcm_gain() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionItem).GetMethod("method_set_dsd_to_pcm_gain", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionItem),
                                        typeof(double),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// The filter value is a string here, and the parameter list must match (item, string,
    /// Action&lt;string&gt;) exactly or the entry is null.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_dsd_to_pcm_filter() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionItem).GetMethod("method_set_dsd_to_pcm_filter", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionItem),
                                        typeof(string),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// The gain adjustment is a double, the same parameter shape as method_set_dsd_to_pcm_gain, so
    /// only the method name string tells the two lookups apart.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_dsd_output_gain_adjustment_db() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionItem).GetMethod("method_set_dsd_output_gain_adjustment_db", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionItem),
                                        typeof(double),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// The DSD output rate is taken as an int, the only int parameter among this item's setters.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_dsd_output_rate() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionItem).GetMethod("method_set_dsd_output_rate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionItem),
                                        typeof(int),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// Mode, SRC filter type and DSD modulator share the (item, string, Action&lt;string&gt;) shape
    /// with the DSD-to-PCM filter, four string setters in all. A misspelled name string yields a
    /// null entry rather than a different overload.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_sample_rate_conversion_mode() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionItem).GetMethod("method_set_sample_rate_conversion_mode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionItem),
                                        typeof(string),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    public static System.Reflection.MethodBase[] method_set_src_filter_type() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionItem).GetMethod("method_set_src_filter_type", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionItem),
                                        typeof(string),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    public static System.Reflection.MethodBase[] method_set_dsd_modulator() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionItem).GetMethod("method_set_dsd_modulator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionItem),
                                        typeof(string),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// The parallel DSD modulator is switched with a bool; method_set_allow_dsd_processing below
    /// has the same shape.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_parallel_dsd_modulator() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionItem).GetMethod("method_set_parallel_dsd_modulator", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionItem),
                                        typeof(bool),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// Looks up the bool setter for AllowDSDProcessing. As with the other lookups, the array is
    /// rebuilt and GetMethod rerun on every call, so repeated callers pay the reflection cost each
    /// time.
    /// </summary>
    public static System.Reflection.MethodBase[] method_set_allow_dsd_processing() {
        System.Reflection.MethodBase[] methodBases = new System.Reflection.MethodBase[1];
        methodBases[0] = ((System.Reflection.MethodBase) (typeof(Eldelin.Client.Models.brooexposure_BROKERSampleRateConversionItem).GetMethod("method_set_allow_dsd_processing", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] {
                                        typeof(Eldelin.Broker.Api.SampleRateConversionItem),
                                        typeof(bool),
                                        typeof(System.Action<string>)
                                    }, null)));
        return methodBases;
    }

    /// <summary>
    /// Wires Changed to Handler1 on this binding. The Handler1 lookup requires an instance method
    /// with exactly one object parameter, and CreateDelegate throws if none is found.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.SampleRateConversionItem)by).Changed += ((System.Action<Eldelin.Broker.Api.SampleRateConversionItem>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SampleRateConversionItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Broker.Api.SampleRateConversionItem)by).Changed -= ((System.Action<Eldelin.Broker.Api.SampleRateConversionItem>) (System.Delegate.CreateDelegate(typeof(System.Action<Eldelin.Broker.Api.SampleRateConversionItem>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new System.Type[] {
                                    typeof(object)
                                }, null))));
    }

}
