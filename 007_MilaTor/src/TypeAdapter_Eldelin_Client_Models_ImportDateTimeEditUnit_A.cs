/*
 * Exposes the file modification and creation date-times of an ImportDateTimeEditUnit as read-only
 * Values. Each getter casts by and wraps the member with @as.MakeDynamic.
 */
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_ImportDateTimeEditUnit
{
    public static Value property_get_file_modification_datetime(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.ImportDateTimeEditUnit)by).property_file_modification_datetime);
    }

    public static Value property_get_file_creation_datetime(Binding @as, object by)
    {
        return @as.MakeDynamic(((global::Eldelin.Client.Models.ImportDateTimeEditUnit)by).property_file_creation_datetime);
    }
}
