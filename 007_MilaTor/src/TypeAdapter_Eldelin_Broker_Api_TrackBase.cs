/*
 * Adapts Eldelin.Broker.Api.TrackBase for the Zendazo runtime. Track id, source and broker are
 * read off the cast instance and wrapped with binding.MakeDynamic. Lyrics retrieval is exposed as
 * reflection handles.
 */
using System;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client;

public static class TypeAdapter_Eldelin_Broker_Api_TrackBase
{
    public static Zendazo.Runtime.Value property_get_track_id(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.TrackBase target = (Eldelin.Broker.Api.TrackBase)instance;
        return binding.MakeDynamic(target.TrackId);
    }

    public static Zendazo.Runtime.Value property_get_source(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.TrackBase target = (Eldelin.Broker.Api.TrackBase)instance;
        return binding.MakeDynamic(target.Source);
    }

    public static Zendazo.Runtime.Value property_get_broker(Zendazo.Runtime.Binding binding, object instance)
    {
        Eldelin.Broker.Api.TrackBase target = (Eldelin.Broker.Api.TrackBase)instance;
        return binding.MakeDynamic(target.Broker);
    }

    /// <summary>
    /// Resolves the static method_get_lyrics on brooexposure_BROKERTrackBase whose parameters are
    /// exactly (TrackBase, Action&lt;Lyrics&gt;). Because the helper is static, the track is its
    /// first argument. If the name or signature does not match, the entry is null.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_lyrics()
    {
        return new System.Reflection.MethodBase[] {
            typeof(Eldelin.Client.Models.brooexposure_BROKERTrackBase).GetMethod("method_get_lyrics", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(Eldelin.Broker.Api.TrackBase), typeof(System.Action<Eldelin.Broker.Api.Lyrics>) }, null)
        };
    }
}
