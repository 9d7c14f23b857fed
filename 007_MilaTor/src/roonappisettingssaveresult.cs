/*
 * Lets the Zendazo.Runtime binding work with a ZalsabexApiSettingsSaveResult, shaped like the
 * button-press result but without a message. Layout and settings come read-only from static
 * helpers on brooexposure_BROKERZalsabexApiSettingsSaveResult. The success flag and errors can be
 * both read and written.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_ZalsabexApiSettingsSaveResult
{
    public static Zendazo.Runtime.Value property_get_layout(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERZalsabexApiSettingsSaveResult.property_get_layout((Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult) obj));
    }
    public static Zendazo.Runtime.Value property_get_settings(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERZalsabexApiSettingsSaveResult.property_get_settings((Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult) obj));
    }
    public static Zendazo.Runtime.Value property_get_is_success(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult)obj).IsSuccess);
    }
    public static Zendazo.Runtime.Value property_get_errors(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult)obj).Errors);
    }
    /// <summary>
    /// Unboxing to bool means CoerceValue must return a boxed bool; a null or any other type throws
    /// here.
    /// </summary>
    public static void property_set_is_success(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult)obj).IsSuccess = (bool)binding.CoerceValue(val, typeof(bool));
    }
    /// <summary>
    /// A null from CoerceValue passes the interface cast and is stored as null. A non-null object
    /// must implement IList&lt;string&gt;.
    /// </summary>
    public static void property_set_errors(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.ZalsabexApiSettingsSaveResult)obj).Errors = (System.Collections.Generic.IList<string>)binding.CoerceValue(val, typeof(System.Collections.Generic.IList<string>));
    }
}
