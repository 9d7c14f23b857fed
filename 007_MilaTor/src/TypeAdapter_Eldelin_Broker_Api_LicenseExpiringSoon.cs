/*
 * Adapts Eldelin.Broker.Api.LicenseExpiringSoon for the Zendazo runtime, with a read-only
 * expiration and a read-write type and license id. Getters cast the instance and wrap the value
 * with binding.MakeDynamic. Setters coerce the incoming Value with binding.CoerceValue before
 * assigning it.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client;

public static class TypeAdapter_Eldelin_Broker_Api_LicenseExpiringSoon
{
    // property Expiration

    public static Zendazo.Runtime.Value property_get_expiration(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.LicenseExpiringSoon target = (Eldelin.Broker.Api.LicenseExpiringSoon)instance;
        // Expiration is read through the static helper brooexposure_BROKERLicenseExpiringSoon,
        // while Type and LicenseId are read straight off the object.
        return binding.MakeDynamic(Eldelin.Client.brooexposure_BROKERLicenseExpiringSoon.property_get_expiration(target));
    }

    // property Type

    public static Zendazo.Runtime.Value property_get_type(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.LicenseExpiringSoon target = (Eldelin.Broker.Api.LicenseExpiringSoon)instance;
        return binding.MakeDynamic(target.Type);
    }

    public static void property_set_type(Zendazo.Runtime.Binding binding, object instance, Zendazo.Runtime.Value value)
    {
        Eldelin.Broker.Api.LicenseExpiringSoon target = (Eldelin.Broker.Api.LicenseExpiringSoon)instance;
        // The cast to string succeeds only if CoerceValue returns a string or null. Any other
        // result throws before Type is changed.
        target.Type = (string)binding.CoerceValue(value, typeof(string));
    }

    // property LicenseId

    public static Zendazo.Runtime.Value property_get_license_id(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.LicenseExpiringSoon target = (Eldelin.Broker.Api.LicenseExpiringSoon)instance;
        return binding.MakeDynamic(target.LicenseId);
    }

    public static void property_set_license_id(Zendazo.Runtime.Binding binding, object instance, Zendazo.Runtime.Value value)
    {
        Eldelin.Broker.Api.LicenseExpiringSoon target = (Eldelin.Broker.Api.LicenseExpiringSoon)instance;
        // Same coercion as the Type setter, so LicenseId only ever receives a string or null.
        target.LicenseId = (string)binding.CoerceValue(value, typeof(string));
    }
}
