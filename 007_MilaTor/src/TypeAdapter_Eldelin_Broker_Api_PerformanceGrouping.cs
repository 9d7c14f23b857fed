/*
 * Lets the Zendazo runtime read and write a PerformanceGrouping's two counts through a Binding:
 * getters wrap the value with MakeDynamic, and setters convert the incoming Value with CoerceValue
 * and unbox it as int.
 */
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_PerformanceGrouping
{
    public static Value property_get_track_count(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Broker.Api.PerformanceGrouping)by).TrackCount));
    public static Value property_get_performance_count(Binding _binding_, object by)
        => _binding_.MakeDynamic((((global::Eldelin.Broker.Api.PerformanceGrouping)by).PerformanceCount));
    /// <summary>
    /// The unboxing cast needs a boxed int from CoerceValue: a boxed long throws
    /// InvalidCastException, and null throws NullReferenceException.
    /// </summary>
    public static void property_set_track_count(Binding _binding_, object by, Value data)
        => ((global::Eldelin.Broker.Api.PerformanceGrouping)by).TrackCount = (int)_binding_.CoerceValue(data ,typeof(int));
    public static void property_set_performance_count(Binding _binding_, object by, Value data)
        => ((global::Eldelin.Broker.Api.PerformanceGrouping)by).PerformanceCount = (int)_binding_.CoerceValue(data ,typeof(int));
}
