/*
 * Adapts the lighter performer type for the script runtime. Getters cast by and wrap a value with
 * MakeDynamic, and four of them are computed by static helpers on
 * brooexposure_BROKERPerformerLite. The method_ and constmethod_ functions return handles to
 * static helpers that take the performer first, and each count pair resolves an identical handle.
 * subscribe and unsubscribe attach and detach the binding's Handler1 on the performer's Changed
 * event.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
public static class TypeAdapter_Eldelin_Broker_Api_PerformerLite {
    /// <summary>
    /// Goes through a static helper that takes the performer rather than reading a member. The same
    /// holds for the next three getters, and after them each getter reads a property directly.
    /// </summary>
    public static Value property_get_is_banned(Binding @as, object by) {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformerLite.property_get_is_banned((Eldelin.Broker.Api.PerformerLite)by));
    }

    public static Value property_get_is_favorite(Binding @as, object by) {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformerLite.property_get_is_favorite((Eldelin.Broker.Api.PerformerLite)by));
    }

    public static Value property_get_imageobj(Binding @as, object by) {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformerLite.property_get_imageobj((Eldelin.Broker.Api.PerformerLite)by));
    }

    public static Value property_get_image(Binding @as, object by) {
        return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERPerformerLite.property_get_image((Eldelin.Broker.Api.PerformerLite)by));
    }

    /// <summary>
    /// From here down, each getter reads one property and passes it unchanged to MakeDynamic.
    /// Adding a new property needs only the cast and the member name.
    /// </summary>
    public static Value property_get_work_count(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).WorkCount);
    }

    public static Value property_get_sort_key(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).SortKey);
    }

    public static Value property_get_performer_tags(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).PerformerTags);
    }

    public static Value property_get_name(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).Name);
    }

    /// <summary>
    /// The script name drops the word Performer: main_album_count_including_hidden reads
    /// MainPerformerAlbumCountIncludingHidden, and the next getter reads MainPerformerAlbumCount.
    /// </summary>
    public static Value property_get_main_album_count_including_hidden(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).MainPerformerAlbumCountIncludingHidden);
    }

    public static Value property_get_main_album_count(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).MainPerformerAlbumCount);
    }

    public static Value property_get_last_first_sort_key(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).LastFirstSortKey);
    }

    public static Value property_get_is_various_artists(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).IsVariousArtists);
    }

    public static Value property_get_is_unknown_composer(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).IsUnknownComposer);
    }

    public static Value property_get_is_production_interesting(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).IsProductionInteresting);
    }

    public static Value property_get_is_performer_interesting(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).IsPerformerInteresting);
    }

    public static Value property_get_is_export_supported(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).IsExportSupported);
    }

    public static Value property_get_is_composer_interesting(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).IsComposerInteresting);
    }

    public static Value property_get_is_composer_export_supported(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).IsComposerExportSupported);
    }

    public static Value property_get_is_classical_composer(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).IsClassicalComposer);
    }

    public static Value property_get_composer_tags(Binding @as, object by) {
        return @as.MakeDynamic(((Eldelin.Broker.Api.PerformerLite)by).ComposerTags);
    }

    /// <summary>
    /// Looks up the static helper method_set_is_banned with exact parameters (PerformerLite, bool,
    /// Action&lt;string&gt;). Whatever the caller supplies third must be convertible to that
    /// delegate type when the method is invoked. A signature mismatch leaves null in the
    /// one-element array.
    /// </summary>
    public static MethodBase[] method_set_is_banned() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPerformerLite).GetMethod("method_set_is_banned", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.PerformerLite), typeof(bool), typeof(Action<string>)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Has the same shape as method_set_is_banned and differs only in the helper name.
    /// </summary>
    public static MethodBase[] method_set_is_favorite() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPerformerLite).GetMethod("method_set_is_favorite", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.PerformerLite), typeof(bool), typeof(Action<string>)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Resolves constmethod_get_play_count, the same helper that constmethod_get_play_count below
    /// returns. Both script names therefore reach one implementation taking (PerformerLite,
    /// Profile).
    /// </summary>
    public static MethodBase[] method_get_play_count() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPerformerLite).GetMethod("constmethod_get_play_count", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.PerformerLite), typeof(Eldelin.Broker.Api.Profile)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Performs the same lookup as method_get_play_count, so a change to the helper's name or
    /// parameters must be made in both places.
    /// </summary>
    public static MethodBase[] constmethod_get_play_count() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPerformerLite).GetMethod("constmethod_get_play_count", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.PerformerLite), typeof(Eldelin.Broker.Api.Profile)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Like the play-count pair, this function and constmethod_get_favorite_count both resolve
    /// constmethod_get_favorite_count, with a Profile as the second parameter.
    /// </summary>
    public static MethodBase[] method_get_favorite_count() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPerformerLite).GetMethod("constmethod_get_favorite_count", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.PerformerLite), typeof(Eldelin.Broker.Api.Profile)}, new ParameterModifier[] {});
        return overloads;
    }

    public static MethodBase[] constmethod_get_favorite_count() {
        MethodBase[] overloads = new MethodBase[1];
        overloads[0] = typeof(Eldelin.Client.Models.brooexposure_BROKERPerformerLite).GetMethod("constmethod_get_favorite_count", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(Eldelin.Broker.Api.PerformerLite), typeof(Eldelin.Broker.Api.Profile)}, new ParameterModifier[] {});
        return overloads;
    }

    /// <summary>
    /// Builds an Action&lt;PerformerLite&gt; bound to this binding's instance method
    /// Handler1(object). Binding is allowed because object is a base type of the delegate's
    /// reference parameter. Each raise of Changed then calls Handler1 with the changed performer.
    /// If no Handler1 with that signature exists, GetMethod yields null and CreateDelegate throws.
    /// </summary>
    public static void subscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.PerformerLite)by).Changed += (Action<Eldelin.Broker.Api.PerformerLite>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PerformerLite>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(object)}, new ParameterModifier[] {}));
    }

    /// <summary>
    /// Builds a fresh delegate instead of reusing the one from subscribe. For a standard event,
    /// removal still matches, because delegates with the same target and method compare equal.
    /// </summary>
    public static void unsubscribe(Binding @as, object by) {
        ((Eldelin.Broker.Api.PerformerLite)by).Changed -= (Action<Eldelin.Broker.Api.PerformerLite>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.PerformerLite>), @as, typeof(Binding).GetMethod("Handler1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] {typeof(object)}, new ParameterModifier[] {}));
    }

}
