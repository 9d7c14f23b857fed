/// <summary>
/// Lets a Binding read and write the success flag and the error list of a
/// ConvolutionFilterParseResult, using the same getters that cast and then call MakeDynamic, and
/// the same setters that call CoerceValue and then cast.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ConvolutionFilterParseResult {
    public static Zendazo.Runtime.Value property_get_is_success(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.ConvolutionFilterParseResult)by).IsSuccess));
    }

    public static Zendazo.Runtime.Value property_get_errors(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.ConvolutionFilterParseResult)by).Errors));
    }

    /// <summary>
    /// The unboxing cast to bool throws if CoerceValue returns null, so an absent value cannot
    /// clear the flag.
    /// </summary>
    public static void property_set_is_success(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value value2) {
        ((Eldelin.Broker.Api.ConvolutionFilterParseResult)by).IsSuccess = ((bool)(@as.CoerceValue(value2, typeof(bool))));
    }

    public static void property_set_errors(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value value2) {
        ((Eldelin.Broker.Api.ConvolutionFilterParseResult)by).Errors = ((System.Collections.Generic.IList<Eldelin.Broker.Api.ConvolutionFilterParseError>)(@as.CoerceValue(value2, typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.ConvolutionFilterParseError>))));
    }

}
