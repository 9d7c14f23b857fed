/*
 * Lets the Zendazo.Runtime binding read and write the five properties of a RestoreItem. Getters
 * cast the untyped object and wrap the property with binding.MakeDynamic. Setters run the incoming
 * Value through binding.CoerceValue to the property's CLR type and cast the result before
 * assigning it.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Broker_Api_RestoreItem
{
    /// <summary>
    /// An object of another type makes the cast throw InvalidCastException before any property is
    /// touched. This holds for every accessor in this adapter.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_machine_name(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.RestoreItem)obj).MachineName);
    }
    public static Zendazo.Runtime.Value property_get_machine_id(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.RestoreItem)obj).MachineId);
    }
    public static Zendazo.Runtime.Value property_get_description(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.RestoreItem)obj).Description);
    }
    public static Zendazo.Runtime.Value property_get_date(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.RestoreItem)obj).Date);
    }
    public static Zendazo.Runtime.Value property_get_backup_name(Zendazo.Runtime.Binding binding, object obj)
    {
        return binding.MakeDynamic(((Eldelin.Broker.Api.RestoreItem)obj).BackupName);
    }
    /// <summary>
    /// The coerced result is cast to string, so a null result is assigned as null rather than
    /// rejected.
    /// </summary>
    public static void property_set_machine_name(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.RestoreItem)obj).MachineName = (string)binding.CoerceValue(val, typeof(string));
    }
    public static void property_set_machine_id(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.RestoreItem)obj).MachineId = (string)binding.CoerceValue(val, typeof(string));
    }
    public static void property_set_description(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.RestoreItem)obj).Description = (string)binding.CoerceValue(val, typeof(string));
    }
    /// <summary>
    /// Unlike the string setters, this cast unboxes to System.DateTime. A null or non-DateTime
    /// result from CoerceValue therefore throws instead of being stored.
    /// </summary>
    public static void property_set_date(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.RestoreItem)obj).Date = (System.DateTime)binding.CoerceValue(val, typeof(System.DateTime));
    }
    public static void property_set_backup_name(Zendazo.Runtime.Binding binding, object obj, Zendazo.Runtime.Value val)
    {
        ((Eldelin.Broker.Api.RestoreItem)obj).BackupName = (string)binding.CoerceValue(val, typeof(string));
    }
}
