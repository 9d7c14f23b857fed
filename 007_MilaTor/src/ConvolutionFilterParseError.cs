/// <summary>
/// Exposes the four members of a ConvolutionFilterParseError to a Binding as paired read and write
/// entry points. Each getter casts the untyped target to ConvolutionFilterParseError, boxes the
/// member and hands it to the binding's MakeDynamic. Each setter asks the binding's CoerceValue to
/// convert the incoming Value to the member's declared type, then casts and assigns. No state is
/// kept here, so the methods can be called in any order, and a target of the wrong type throws at
/// the cast.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_ConvolutionFilterParseError {
    public static Zendazo.Runtime.Value property_get_value(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.ConvolutionFilterParseError)by).Value));
    }

    public static Zendazo.Runtime.Value property_get_line_number(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.ConvolutionFilterParseError)by).LineNumber));
    }

    public static Zendazo.Runtime.Value property_get_file_name(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.ConvolutionFilterParseError)by).FileName));
    }

    public static Zendazo.Runtime.Value property_get_error_key(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object) (((Eldelin.Broker.Api.ConvolutionFilterParseError)by).ErrorKey));
    }

    public static void property_set_value(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value value2) {
        ((Eldelin.Broker.Api.ConvolutionFilterParseError)by).Value = ((string)(@as.CoerceValue(value2, typeof(string))));
    }

    /// <summary>
    /// LineNumber is an int?, so a null result from CoerceValue is stored as no line number instead
    /// of throwing, as a cast to a non-nullable value type would.
    /// </summary>
    public static void property_set_line_number(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value value2) {
        ((Eldelin.Broker.Api.ConvolutionFilterParseError)by).LineNumber = ((System.Nullable<int>)(@as.CoerceValue(value2, typeof(System.Nullable<int>))));
    }

    public static void property_set_file_name(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value value2) {
        ((Eldelin.Broker.Api.ConvolutionFilterParseError)by).FileName = ((string)(@as.CoerceValue(value2, typeof(string))));
    }

    public static void property_set_error_key(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value value2) {
        ((Eldelin.Broker.Api.ConvolutionFilterParseError)by).ErrorKey = ((string)(@as.CoerceValue(value2, typeof(string))));
    }

}
