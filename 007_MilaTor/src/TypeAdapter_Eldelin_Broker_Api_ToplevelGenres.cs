/*
 * Exposes the Genres property of ToplevelGenres to the Zendazo runtime and resolves its discard
 * method.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_ToplevelGenres {
public static Value property_get_genres(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__genres_8380665352913051529_ = ((Eldelin.Broker.Api.ToplevelGenres) r__by).Genres;
Value r__genres_8380665352913051529__d1 = @as.MakeDynamic(r__genres_8380665352913051529_);
return r__genres_8380665352913051529__d1;
}public static MethodBase[] method_discard() {
            // Unlike the result adapters, discard here is the parameterless instance method
            // Destroy on ToplevelGenres itself, so the runtime calls it on the object. If it is
            // not found, the array holds null.
            var r__m = new MethodBase[1] { typeof(Eldelin.Broker.Api.ToplevelGenres).GetMethod("Destroy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{}, null)  };
            return r__m;
        }}
