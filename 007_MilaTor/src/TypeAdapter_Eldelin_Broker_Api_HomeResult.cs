/*
 * Adapts a HomeResult to the Zendazo runtime in the same way as the DiscoverResult adapter, with
 * read-only getters, a discard-method lookup and change subscription. Getters cast the target,
 * read the value and wrap it with the binding's MakeDynamic. Seq comes from the static
 * brooexposure_BROKERHomeResult helper rather than a HomeResult member. Subscribe first registers
 * the object with that helper under the binding's _cx and then attaches the binding's Handler1 to
 * Changed; unsubscribe reverses both. No setters exist, so the runtime cannot assign any of these
 * properties.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_HomeResult {
public static Value property_get_seq(Zendazo.Runtime.Binding @as, Object r__by) {
// The sequence value is produced by the helper's property_get_seq, which takes the typed
// HomeResult as its argument.
Object r__seq_3476962523368330200_ = Eldelin.Client.brooexposure_BROKERHomeResult.property_get_seq((Eldelin.Broker.Api.HomeResult) r__by);
Value r__seq_3476962523368330200__d1 = @as.MakeDynamic(r__seq_3476962523368330200_);
return r__seq_3476962523368330200__d1;
}public static Value property_get_styles(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__styles_4704240407318401902_ = ((Eldelin.Broker.Api.HomeResult) r__by).Styles;
Value r__styles_4704240407318401902__d1 = @as.MakeDynamic(r__styles_4704240407318401902_);
return r__styles_4704240407318401902__d1;
}public static Value property_get_recently_imported_albums(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__recently_imported_albums_6490324255321922969_ = ((Eldelin.Broker.Api.HomeResult) r__by).RecentlyImportedAlbums;
Value r__recently_imported_albums_6490324255321922969__d1 = @as.MakeDynamic(r__recently_imported_albums_6490324255321922969_);
return r__recently_imported_albums_6490324255321922969__d1;
}public static Value property_get_main_performers(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__main_performers_7683275175662987197_ = ((Eldelin.Broker.Api.HomeResult) r__by).MainPerformers;
Value r__main_performers_7683275175662987197__d1 = @as.MakeDynamic(r__main_performers_7683275175662987197_);
return r__main_performers_7683275175662987197__d1;
}public static Value property_get_composers(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__composers_8076207000821667936_ = ((Eldelin.Broker.Api.HomeResult) r__by).Composers;
Value r__composers_8076207000821667936__d1 = @as.MakeDynamic(r__composers_8076207000821667936_);
return r__composers_8076207000821667936__d1;
}public static MethodBase[] method_discard() {
            // Returns a one-element array holding the helper's static method_discard that takes a
            // HomeResult parameter, so the object is passed as an argument rather than used as the
            // call target. GetMethod returns null when nothing matches, and the array then holds
            // null.
            var r__m = new MethodBase[1] { typeof(Eldelin.Client.brooexposure_BROKERHomeResult).GetMethod("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.HomeResult)}, null)  };
            return r__m;
        }
public static void subscribe(Zendazo.Runtime.Binding @as, Object r__by) {
            // The helper registration comes before the event attach. Handler1 is resolved as an
            // instance method of Binding taking one Object and bound to this binding with
            // CreateDelegate.
            Eldelin.Client.brooexposure_BROKERHomeResult.Subscribe((Eldelin.Broker.Api.HomeResult) r__by, @as._cx);
    ((Eldelin.Broker.Api.HomeResult) r__by).Changed += (Action<HomeResult>) Delegate.CreateDelegate(typeof (Action<HomeResult>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Object) }, null));
}public static void unsubscribe(Zendazo.Runtime.Binding @as, Object r__by) {
            // The rebuilt delegate has the same target binding and method as the one added in
            // subscribe, so it compares equal and the -= removes that handler. Each earlier
            // subscribe needs its own unsubscribe.
            Eldelin.Client.brooexposure_BROKERHomeResult.Unsubscribe((Eldelin.Broker.Api.HomeResult) r__by, @as._cx);
    ((Eldelin.Broker.Api.HomeResult) r__by).Changed -= (Action<HomeResult>) Delegate.CreateDelegate(typeof (Action<HomeResult>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Object) }, null));
}}
