/*
 * Adapts a DiscoverResult to the Zendazo runtime with one getter per exposed property, a lookup
 * that yields its discard method, and a pair of methods for change notification. Getters cast the
 * untyped target, read the value and wrap it with the binding's MakeDynamic. The seq value alone
 * is read through the static brooexposure_BROKERDiscoverResult helper instead of a member of
 * DiscoverResult. Subscribe registers the object with that helper under the binding's _cx and then
 * attaches the binding's Handler1 to the Changed event; unsubscribe undoes both steps in the same
 * order. No setters are defined, so the runtime can only read these properties.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_Broker_Api_DiscoverResult {
public static Value property_get_seq(Zendazo.Runtime.Binding @as, Object r__by) {
// The sequence value comes from the helper's property_get_seq, which takes the typed result as its
// argument. Nothing is read from a DiscoverResult property for this value.
Object r__seq_3476962523368330200_ = Eldelin.Client.brooexposure_BROKERDiscoverResult.property_get_seq((Eldelin.Broker.Api.DiscoverResult) r__by);
Value r__seq_3476962523368330200__d1 = @as.MakeDynamic(r__seq_3476962523368330200_);
return r__seq_3476962523368330200__d1;
}public static Value property_get_works(Zendazo.Runtime.Binding @as, Object r__by) {
// This getter and the ones after it hand the object returned by the property straight to
// MakeDynamic. They do no copying, filtering or null check of their own, so a null collection
// reaches MakeDynamic as null.
Object r__works_6778763921042702167_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).Works;
Value r__works_6778763921042702167__d1 = @as.MakeDynamic(r__works_6778763921042702167_);
return r__works_6778763921042702167__d1;
}public static Value property_get_track_collaborations(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__track_collaborations_4231621812342207701_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).TrackCollaborations;
Value r__track_collaborations_4231621812342207701__d1 = @as.MakeDynamic(r__track_collaborations_4231621812342207701_);
return r__track_collaborations_4231621812342207701__d1;
}public static Value property_get_styles(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__styles_4704240407318401902_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).Styles;
Value r__styles_4704240407318401902__d1 = @as.MakeDynamic(r__styles_4704240407318401902_);
return r__styles_4704240407318401902__d1;
}public static Value property_get_style_decades(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__style_decades_1424302648541010340_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).StyleDecades;
Value r__style_decades_1424302648541010340__d1 = @as.MakeDynamic(r__style_decades_1424302648541010340_);
return r__style_decades_1424302648541010340__d1;
}public static Value property_get_recently_released_albums(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__recently_released_albums_138945769923910857_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).RecentlyReleasedAlbums;
Value r__recently_released_albums_138945769923910857__d1 = @as.MakeDynamic(r__recently_released_albums_138945769923910857_);
return r__recently_released_albums_138945769923910857__d1;
}public static Value property_get_recently_imported_albums(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__recently_imported_albums_6490324255321922969_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).RecentlyImportedAlbums;
Value r__recently_imported_albums_6490324255321922969__d1 = @as.MakeDynamic(r__recently_imported_albums_6490324255321922969_);
return r__recently_imported_albums_6490324255321922969__d1;
}public static Value property_get_main_performers(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__main_performers_7683275175662987197_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).MainPerformers;
Value r__main_performers_7683275175662987197__d1 = @as.MakeDynamic(r__main_performers_7683275175662987197_);
return r__main_performers_7683275175662987197__d1;
}public static Value property_get_labels(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__labels_6070240950247547960_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).Labels;
Value r__labels_6070240950247547960__d1 = @as.MakeDynamic(r__labels_6070240950247547960_);
return r__labels_6070240950247547960__d1;
}public static Value property_get_label_decades(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__label_decades_6677217235454989683_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).LabelDecades;
Value r__label_decades_6677217235454989683__d1 = @as.MakeDynamic(r__label_decades_6677217235454989683_);
return r__label_decades_6677217235454989683__d1;
}public static Value property_get_hot_tracks(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__hot_tracks_8615710047506964997_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).HotTracks;
Value r__hot_tracks_8615710047506964997__d1 = @as.MakeDynamic(r__hot_tracks_8615710047506964997_);
return r__hot_tracks_8615710047506964997__d1;
}public static Value property_get_decades(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__decades_2797967623615231128_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).Decades;
Value r__decades_2797967623615231128__d1 = @as.MakeDynamic(r__decades_2797967623615231128_);
return r__decades_2797967623615231128__d1;
}public static Value property_get_collaborators(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__collaborators_9080057536257179899_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).Collaborators;
Value r__collaborators_9080057536257179899__d1 = @as.MakeDynamic(r__collaborators_9080057536257179899_);
return r__collaborators_9080057536257179899__d1;
}public static Value property_get_blast_from_past_albums(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__blast_from_past_albums_2500964576546195480_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).BlastFromPastAlbums;
Value r__blast_from_past_albums_2500964576546195480__d1 = @as.MakeDynamic(r__blast_from_past_albums_2500964576546195480_);
return r__blast_from_past_albums_2500964576546195480__d1;
}public static Value property_get_albums_released_in_the_past(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__albums_released_in_the_past_7327917073409473680_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).AlbumsReleasedInThePast;
Value r__albums_released_in_the_past_7327917073409473680__d1 = @as.MakeDynamic(r__albums_released_in_the_past_7327917073409473680_);
return r__albums_released_in_the_past_7327917073409473680__d1;
}public static Value property_get_albums_from_much_played_style(Zendazo.Runtime.Binding @as, Object r__by) {
Object r__albums_from_much_played_style_2871479418581520366_ = ((Eldelin.Broker.Api.DiscoverResult) r__by).AlbumsFromMuchPlayedStyle;
Value r__albums_from_much_played_style_2871479418581520366__d1 = @as.MakeDynamic(r__albums_from_much_played_style_2871479418581520366_);
return r__albums_from_much_played_style_2871479418581520366__d1;
}public static MethodBase[] method_discard() {
            // Returns a one-element array holding the static method_discard of
            // brooexposure_BROKERDiscoverResult whose single parameter is a DiscoverResult. The
            // runtime therefore calls it with the object as its argument, not on the object.
            // Public and NonPublic are both searched, so the lookup does not depend on the
            // method's visibility. If no method matches, GetMethod returns null and the array
            // holds null.
            var r__m = new MethodBase[1] { typeof(Eldelin.Client.brooexposure_BROKERDiscoverResult).GetMethod("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[]{typeof(Eldelin.Broker.Api.DiscoverResult)}, null)  };
            return r__m;
        }
/// <summary>
/// Subscribing makes the binding hear about changes to this result. The order is first registering
/// the object with the helper under the binding's _cx, then attaching Handler1 to Changed.
/// </summary>
public static void subscribe(Zendazo.Runtime.Binding @as, Object r__by) {
            // Handler1 is looked up on Zendazo.Runtime.Binding as an instance method taking one
            // Object, and bound to this binding with CreateDelegate. An Action<DiscoverResult> can
            // target it because a DiscoverResult argument converts to Object. If no Handler1 with
            // that signature existed, CreateDelegate would receive a null method and throw, after
            // the helper registration had already happened.
            Eldelin.Client.brooexposure_BROKERDiscoverResult.Subscribe((Eldelin.Broker.Api.DiscoverResult) r__by, @as._cx);
    ((Eldelin.Broker.Api.DiscoverResult) r__by).Changed += (Action<DiscoverResult>) Delegate.CreateDelegate(typeof (Action<DiscoverResult>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Object) }, null));
}public static void unsubscribe(Zendazo.Runtime.Binding @as, Object r__by) {
            // Removal works because a delegate built again from the same binding and the same
            // Handler1 method compares equal to the one added in subscribe. If subscribe ran twice
            // on the same pair, two handlers are attached and two unsubscribes are needed to
            // remove both.
            Eldelin.Client.brooexposure_BROKERDiscoverResult.Unsubscribe((Eldelin.Broker.Api.DiscoverResult) r__by, @as._cx);
    ((Eldelin.Broker.Api.DiscoverResult) r__by).Changed -= (Action<DiscoverResult>) Delegate.CreateDelegate(typeof (Action<DiscoverResult>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[]{ typeof(Object) }, null));
}}
