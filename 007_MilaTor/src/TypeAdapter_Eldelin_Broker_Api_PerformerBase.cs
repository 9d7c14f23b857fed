/*
 * Adapts Eldelin.Broker.Api.PerformerBase for the Zendazo runtime. Three read-only properties are
 * read directly off the cast instance and wrapped with binding.MakeDynamic. One method is exposed
 * by returning reflection handles instead of being called here.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client;

public static class TypeAdapter_Eldelin_Broker_Api_PerformerBase
{
    public static Zendazo.Runtime.Value property_get_source(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.PerformerBase target = (Eldelin.Broker.Api.PerformerBase)instance;
        return binding.MakeDynamic(target.Source);
    }

    public static Zendazo.Runtime.Value property_get_performer_id(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.PerformerBase target = (Eldelin.Broker.Api.PerformerBase)instance;
        return binding.MakeDynamic(target.PerformerId);
    }

    public static Zendazo.Runtime.Value property_get_broker(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.PerformerBase target = (Eldelin.Broker.Api.PerformerBase)instance;
        return binding.MakeDynamic(target.Broker);
    }

    /// <summary>
    /// Looks for method_generate_bookmark_id among the public and non-public static members of
    /// brooexposure_BROKERPerformerBase. Its parameters must be exactly (PerformerBase,
    /// Action&lt;string&gt;). If the helper is renamed or its parameters change, GetMethod returns
    /// null and the array holds one null entry.
    /// </summary>
    public static System.Reflection.MethodBase[] method_generate_bookmark_id()
    {
        return new System.Reflection.MethodBase[] {
            typeof(Eldelin.Client.Models.brooexposure_BROKERPerformerBase).GetMethod("method_generate_bookmark_id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(Eldelin.Broker.Api.PerformerBase), typeof(System.Action<string>) }, null)
        };
    }
}
