/*
 * Looks up, by reflection, static helpers on brooexposure_BROKERSongkick that take a Songkick
 * instance as their first argument, and returns each in a one-element MethodBase array. Every call
 * repeats the lookup and allocates a new array, and nothing is cached between calls.
 */
namespace MilaTor {
    using System;
    using System.Reflection;
    using Zendazo.Runtime;

    public static class TypeAdapter_Eldelin_Broker_Api_Songkick {

        /// <summary>
        /// GetMethod matches the exact parameter list (Songkick, String,
        /// IList&lt;SongkickEvent&gt;); if any type differs, the array holds null rather than
        /// throwing.
        /// </summary>
        public static MethodBase[] method_filter() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERSongkick).GetMethod("method_filter", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Songkick), typeof(System.String), typeof(System.Collections.Generic.IList<Eldelin.Broker.Api.SongkickEvent>)}, null);
            return @return;
        }

        /// <summary>
        /// Differs from method_get_local_concerts only by the extra String before the callback, so
        /// the type array is what selects this signature.
        /// </summary>
        public static MethodBase[] method_get_concerts_by_location() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERSongkick).GetMethod("method_get_concerts_by_location", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Songkick), typeof(System.String), typeof(global::System.Action<System.String, System.Collections.Generic.IList<Eldelin.Broker.Api.SongkickEvent>>)}, null);
            return @return;
        }

        public static MethodBase[] method_get_local_concerts() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERSongkick).GetMethod("method_get_local_concerts", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Songkick), typeof(global::System.Action<System.String, System.Collections.Generic.IList<Eldelin.Broker.Api.SongkickEvent>>)}, null);
            return @return;
        }

        /// <summary>
        /// The Int64 argument and the callback typed on two ListDataSource&lt;SongkickEvent&gt;
        /// values must match exactly; a helper with an IList-typed callback would not be found.
        /// </summary>
        public static MethodBase[] method_get_performer_concerts() {
            MethodBase[] @return = new MethodBase [1];
            @return[0] = typeof(Eldelin.Client.brooexposure_BROKERSongkick).GetMethod("method_get_performer_concerts", BindingFlags.Static|BindingFlags.Public|BindingFlags.NonPublic, null, new [] {typeof(Eldelin.Broker.Api.Songkick), typeof(System.Int64), typeof(global::System.Action<QuameRio.ListDataSource<Eldelin.Broker.Api.SongkickEvent>, QuameRio.ListDataSource<Eldelin.Broker.Api.SongkickEvent>>)}, null);
            return @return;
        }
    }
}
