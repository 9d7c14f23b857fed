/*
 * Lets Broo script code read, write, call and observe Eldelin.Broker.Api.Zone objects through a
 * Zendazo.Runtime.Binding. Every member is static and receives its target as a plain object,
 * casting it to Zone on each call, so the class holds no state of its own. Getters wrap a value
 * with binding.MakeDynamic, taking it either from a static helper on brooexposure_BROKERZone or
 * straight from a Zone property. Setters run binding.CoerceValue first and then hand the converted
 * value to a helper. The method_* members invoke nothing themselves; they only return reflected
 * MethodBase arrays for the caller to use, while subscribe and unsubscribe attach and detach the
 * binding's Handler1 on the zone's Changed event.
 */
using Eldelin.Broker.Api;
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// This is a data adapter to allow Broo code to use Eldelin.Broker.Api.Zone objects.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_Zone
{
    /// <summary>
    /// Reads through a static helper rather than a Zone member: the target is cast to Zone, passed
    /// as the helper's only argument, and the helper's result is wrapped by MakeDynamic. A target
    /// of any other type throws InvalidCastException at the cast, before the helper runs. A null
    /// target casts to null and reaches the helper unchanged. The same shape holds for every getter
    /// down to is_private.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_seekbar_sensitivity(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_seekbar_sensitivity((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// Seekbar, previous, next, skip, stop, play and pause each get a sensitivity getter and a
    /// visibility getter, seven pairs in all, and none of the fourteen has a setter here. Each
    /// getter is a separate helper call, so script code reading both halves of a pair gets two
    /// independent reads, not one snapshot of the zone.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_seekbar_visibility(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_seekbar_visibility((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_previous_sensitivity(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_previous_sensitivity((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_previous_visibility(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_previous_visibility((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_next_sensitivity(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_next_sensitivity((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_next_visibility(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_next_visibility((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_skip_sensitivity(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_skip_sensitivity((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_skip_visibility(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_skip_visibility((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_stop_sensitivity(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_stop_sensitivity((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_stop_visibility(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_stop_visibility((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_play_sensitivity(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_play_sensitivity((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_play_visibility(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_play_visibility((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_pause_sensitivity(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_pause_sensitivity((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_pause_visibility(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_pause_visibility((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// The four transport flags stopped, loading, paused and playing are exposed as independent
    /// getters, each its own helper call. Nothing in this adapter checks that at most one of them
    /// is true, so any such rule lives in the helper or in Zone.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_stopped(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_stopped((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_loading(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_loading((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_paused(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_paused((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_playing(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_playing((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// Time remaining and seek position are read-only from script; the seek position is moved
    /// through method_begin_transport_seek and method_end_transport_seek further down, which each
    /// take an Int32.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_current_song_time_remaining(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_current_song_time_remaining((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_seek_position(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_seek_position((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// Leveling target and leveling default each come with a supports_* getter. Only the values
    /// themselves get setters below, so the supports_* flags are read-only from script, and no
    /// setter consults them before writing.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_leveling_target(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_leveling_target((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_supports_leveling_target(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_supports_leveling_target((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_leveling_default(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_leveling_default((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_supports_leveling_default(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_supports_leveling_default((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// The plain leveling value is written back as a string by property_set_leveling, unlike target
    /// and default, which are written as double.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_leveling(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_leveling((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// Crossfade time is written back through property_set_crossfade_time, which coerces the script
    /// value to int before calling the helper.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_crossfade_time(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_crossfade_time((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// Name has no property setter in this adapter; script code renames a zone through
    /// method_set_name, which looks up a helper taking the zone and a String.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_name(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_name((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// auto_swim and shuffle are written back as bool, and loop as Eldelin.Broker.Api.LoopMode, by
    /// the matching setters below.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_auto_swim(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_auto_swim((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_shuffle(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_shuffle((Eldelin.Broker.Api.Zone)target));
    }
    public static Zendazo.Runtime.Value property_get_loop(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_loop((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// is_private comes from a helper, whereas private_to_machine_id further down is read directly
    /// from the Zone property PrivateToMachineId.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_is_private(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(Eldelin.Client.Models.brooexposure_BROKERZone.property_get_is_private((Eldelin.Broker.Api.Zone)target));
    }
    /// <summary>
    /// From here to can_undo the helper is bypassed: the value is read straight from a Zone
    /// property after the cast and wrapped as it is, so whatever the property returns, null
    /// included, goes to MakeDynamic unchanged. None of these direct reads has a setter in this
    /// adapter.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_zone_id(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).ZoneId);
    }
    public static Zendazo.Runtime.Value property_get_waveform(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).Waveform);
    }
    /// <summary>
    /// Swim is a direct property read, while auto_swim above goes through a helper and is the one
    /// of the two that has a setter.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_swim(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).Swim);
    }
    /// <summary>
    /// State is a direct read, separate from the stopped, loading, paused and playing helper flags
    /// above; the two views come from different calls and are not read together.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_state(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).State);
    }
    public static Zendazo.Runtime.Value property_get_signal_path(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).SignalPath);
    }
    /// <summary>
    /// Queue is handed to MakeDynamic exactly as the Zone property returns it; the adapter offers
    /// no setter for it.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_queue(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).Queue);
    }
    public static Zendazo.Runtime.Value property_get_private_to_machine_id(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).PrivateToMachineId);
    }
    public static Zendazo.Runtime.Value property_get_now_playing(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).NowPlaying);
    }
    public static Zendazo.Runtime.Value property_get_mode(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).Mode);
    }
    /// <summary>
    /// Only the value of IsNonConsumingQueue is exposed; nothing in this adapter changes it.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_is_non_consuming_queue(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).IsNonConsumingQueue);
    }
    /// <summary>
    /// Endpoints is returned as it is; linking and unlinking go through method_link and
    /// method_unlink, which take an IList&lt;Endpoint&gt; alongside the zone.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_endpoints(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).Endpoints);
    }
    public static Zendazo.Runtime.Value property_get_channel(Zendazo.Runtime.Binding binding, object target) {
        // Channel is read directly; method_play_channel further down is the entry that takes a
        // Channel argument.
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).Channel);
    }
    /// <summary>
    /// CanUndo pairs with method_undo, which looks up the parameterless Zone.Undo instance method;
    /// the adapter does not consult CanUndo before exposing Undo.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_can_undo(Zendazo.Runtime.Binding binding, object target) {
        return binding.MakeDynamic(((Eldelin.Broker.Api.Zone)target).CanUndo);
    }
    /// <summary>
    /// Setters coerce first and cast second. CoerceValue returns object, and the (double) cast is
    /// an unboxing, so it succeeds only when that object is a boxed double; null or a boxed value
    /// of another type throws at the cast, before the helper is reached. The target cast follows
    /// the same rules as in the getters.
    /// </summary>
    public static void property_set_leveling_target(Zendazo.Runtime.Binding binding, object target, Zendazo.Runtime.Value value) {
        Eldelin.Client.Models.brooexposure_BROKERZone.property_set_leveling_target((Eldelin.Broker.Api.Zone)target, (double)binding.CoerceValue(value, typeof(double)));
    }
    /// <summary>
    /// Same double path as the leveling target setter; the two values are written by separate
    /// helpers, so setting both means two independent calls.
    /// </summary>
    public static void property_set_leveling_default(Zendazo.Runtime.Binding binding, object target, Zendazo.Runtime.Value value) {
        Eldelin.Client.Models.brooexposure_BROKERZone.property_set_leveling_default((Eldelin.Broker.Api.Zone)target, (double)binding.CoerceValue(value, typeof(double)));
    }
    public static void property_set_leveling(Zendazo.Runtime.Binding binding, object target, Zendazo.Runtime.Value value) {
        // The string cast is a reference conversion, so a null from CoerceValue passes through to
        // the helper, while a non-string object throws InvalidCastException.
        Eldelin.Client.Models.brooexposure_BROKERZone.property_set_leveling((Eldelin.Broker.Api.Zone)target, (string)binding.CoerceValue(value, typeof(string)));
    }
    public static void property_set_crossfade_time(Zendazo.Runtime.Binding binding, object target, Zendazo.Runtime.Value value) {
        // The (int) cast is again an unboxing: only a boxed int passes, and a boxed long or double
        // throws even when its value would fit in an int.
        Eldelin.Client.Models.brooexposure_BROKERZone.property_set_crossfade_time((Eldelin.Broker.Api.Zone)target, (int)binding.CoerceValue(value, typeof(int)));
    }
    public static void property_set_auto_swim(Zendazo.Runtime.Binding binding, object target, Zendazo.Runtime.Value value) {
        // Bool unboxing follows the same rules; shuffle and auto_swim each need CoerceValue to
        // return a boxed bool.
        Eldelin.Client.Models.brooexposure_BROKERZone.property_set_auto_swim((Eldelin.Broker.Api.Zone)target, (bool)binding.CoerceValue(value, typeof(bool)));
    }
    public static void property_set_shuffle(Zendazo.Runtime.Binding binding, object target, Zendazo.Runtime.Value value) {
        Eldelin.Client.Models.brooexposure_BROKERZone.property_set_shuffle((Eldelin.Broker.Api.Zone)target, (bool)binding.CoerceValue(value, typeof(bool)));
    }
    public static void property_set_loop(Zendazo.Runtime.Binding binding, object target, Zendazo.Runtime.Value value) {
        // The enum cast unboxes to LoopMode. The CLR also accepts a boxed value of the enum's
        // underlying type here, but any other boxed type, or null, throws.
        Eldelin.Client.Models.brooexposure_BROKERZone.property_set_loop((Eldelin.Broker.Api.Zone)target, (Eldelin.Broker.Api.LoopMode)binding.CoerceValue(value, typeof(Eldelin.Broker.Api.LoopMode)));
    }
    /// <summary>
    /// Method entries return reflection data rather than calling anything. The lookup searches
    /// brooexposure_BROKERZone for static members, public or not, by name and the listed parameter
    /// types. The Zone is the first parameter, so whoever invokes the method passes the zone as an
    /// ordinary argument. GetMethod returns null when nothing matches, and the array then holds a
    /// single null element rather than being empty.
    /// </summary>
    public static MethodBase[] method_transfer_to() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_transfer_to", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(Eldelin.Broker.Api.Zone), typeof(Action<String>) }, null) };
    }
    /// <summary>
    /// Unlink and link share one signature, the zone, an IList&lt;Endpoint&gt; and an
    /// Action&lt;String&gt; callback; only the looked-up name tells them apart.
    /// </summary>
    public static MethodBase[] method_unlink() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_unlink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(IList<Eldelin.Broker.Api.Endpoint>), typeof(Action<String>) }, null) };
    }
    public static MethodBase[] method_link() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_link", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(IList<Eldelin.Broker.Api.Endpoint>), typeof(Action<String>) }, null) };
    }
    /// <summary>
    /// The play_swim_* family takes the zone, a String, then the item or items to play, and ends
    /// with an Action&lt;PlayFeedback&gt; callback; this entry takes a single TransportItem.
    /// </summary>
    public static MethodBase[] method_play_swim_transport_item() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_transport_item", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(Eldelin.Broker.Api.TransportItem), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Takes both a Playlist and a PlaylistItem; method_play_playlist_from further down has the
    /// same parameter list.
    /// </summary>
    public static MethodBase[] method_play_swim_playlist_from() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_playlist_from", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(Eldelin.Broker.Api.Playlist), typeof(Eldelin.Broker.Api.PlaylistItem), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Discs are given as an IList&lt;Int32&gt; together with an Album; method_play_discs below has
    /// exactly the same parameter types, while method_play_disc takes a single Int32.
    /// </summary>
    public static MethodBase[] method_play_swim_discs() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_discs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Int32>), typeof(Eldelin.Broker.Api.Album), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// The browser variant takes its third argument as Object, the only play_swim_* entry whose
    /// payload is neither a Zone API type nor a list.
    /// </summary>
    public static MethodBase[] method_play_swim_browser() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_browser", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(Object), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Genres and labels both take an IList&lt;String&gt;, so the two lookups differ only by name.
    /// </summary>
    public static MethodBase[] method_play_swim_genres() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_genres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<String>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Tags are passed as IList&lt;TagBase&gt;; composers and performers below both use
    /// IList&lt;PerformerBase&gt; and share that exact signature.
    /// </summary>
    public static MethodBase[] method_play_swim_tags() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_tags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.TagBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_swim_labels() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_labels", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<String>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_swim_composers() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_composers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.PerformerBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_swim_performers() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_performers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.PerformerBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// play_disc is the only play entry taking a single Int32 disc rather than a list, and it has
    /// no play_swim_ counterpart in this adapter.
    /// </summary>
    public static MethodBase[] method_play_disc() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_disc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(Int32), typeof(Eldelin.Broker.Api.Album), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Returns two MethodBase entries that share one name: index 0 without an Int32, and index 1
    /// with an Int32 before the callback. Only their parameter lists tell them apart, and every
    /// other entry here returns a one-element array. If one overload is not found, its slot holds
    /// null and the other keeps its index.
    /// </summary>
    public static MethodBase[] method_play_swim_tracks() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_tracks", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.TrackBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null), typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_tracks", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.TrackBase>), typeof(Int32), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Takes a list of Playlist objects, unlike play_swim_playlist_from, which takes one Playlist
    /// and a starting item.
    /// </summary>
    public static MethodBase[] method_play_swim_playlists() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_playlists", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.Playlist>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Performances, works and albums follow the list pattern with their own ...Base element types;
    /// the non-swim entries further down repeat these signatures.
    /// </summary>
    public static MethodBase[] method_play_swim_performances() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_performances", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.PerformanceBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_swim_works() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_works", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.WorkBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_swim_albums() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_albums", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.AlbumBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// This swim variant takes an Int32 after the item list, whereas method_play_playlist_items
    /// further down does not, so the two entries are not interchangeable.
    /// </summary>
    public static MethodBase[] method_play_swim_playlist_items() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_swim_playlist_items", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.PlaylistItem>), typeof(Int32), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// The non-swim play entries start here; each matches its play_swim_* counterpart's parameter
    /// types, except playlist items and tracks as noted below.
    /// </summary>
    public static MethodBase[] method_play_discs() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_discs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Int32>), typeof(Eldelin.Broker.Api.Album), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_browser() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_browser", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(Object), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_genres() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_genres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<String>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_tags() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_tags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.TagBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_labels() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_labels", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<String>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_composers() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_composers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.PerformerBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_performers() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_performers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.PerformerBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// play_channel has no String parameter and no play_swim_ counterpart: just the zone, a Channel
    /// and the feedback callback.
    /// </summary>
    public static MethodBase[] method_play_channel() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_channel", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(Eldelin.Broker.Api.Channel), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_playlist_from() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_playlist_from", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(Eldelin.Broker.Api.Playlist), typeof(Eldelin.Broker.Api.PlaylistItem), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_playlists() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_playlists", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.Playlist>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_performances() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_performances", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.PerformanceBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_works() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_works", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.WorkBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    public static MethodBase[] method_play_albums() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_albums", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.AlbumBase>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Unlike the swim version above, no Int32 sits between the item list and the callback.
    /// </summary>
    public static MethodBase[] method_play_playlist_items() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_playlist_items", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.PlaylistItem>), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Only the overload with an Int32 is looked up here, whereas method_play_swim_tracks returns
    /// both the form with an Int32 and the form without.
    /// </summary>
    public static MethodBase[] method_play_tracks() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_play_tracks", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String), typeof(IList<Eldelin.Broker.Api.TrackBase>), typeof(Int32), typeof(Action<Eldelin.Broker.Api.PlayFeedback>) }, null) };
    }
    /// <summary>
    /// Seek is split into begin and end entries, each taking the zone and one Int32; they are
    /// separate lookups, so nothing here ties a begin call to its matching end.
    /// </summary>
    public static MethodBase[] method_end_transport_seek() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_end_transport_seek", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(Int32) }, null) };
    }
    public static MethodBase[] method_begin_transport_seek() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_begin_transport_seek", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(Int32) }, null) };
    }
    /// <summary>
    /// The name getter has no setter, so this is the adapter's only entry that takes a new name,
    /// passed as a String.
    /// </summary>
    public static MethodBase[] method_set_name() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_set_name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(String) }, null) };
    }
    /// <summary>
    /// skip_to takes a TransportTrack and, like set_name and the seek entries, has no callback
    /// parameter.
    /// </summary>
    public static MethodBase[] method_skip_to() {
        return new MethodBase[] { typeof(Eldelin.Client.Models.brooexposure_BROKERZone).GetMethod("method_skip_to", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new Type[] { typeof(Eldelin.Broker.Api.Zone), typeof(Eldelin.Broker.Api.TransportTrack) }, null) };
    }
    /// <summary>
    /// From here the lookups switch to Zone's own instance methods, public or not. The empty Type[]
    /// selects the overload with no parameters, and the returned MethodBase must be invoked on the
    /// zone as its instance rather than with the zone as an argument.
    /// </summary>
    public static MethodBase[] method_undo() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("Undo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    public static MethodBase[] method_suspend() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("Suspend", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    public static MethodBase[] method_stop() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("Stop", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    public static MethodBase[] method_skip() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("Skip", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    public static MethodBase[] method_remove_all() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("RemoveAll", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    public static MethodBase[] method_previous() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("Previous", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    public static MethodBase[] method_play_pause() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("PlayPause", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    public static MethodBase[] method_play() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("Play", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    public static MethodBase[] method_pause() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("Pause", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    public static MethodBase[] method_next() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("Next", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { }, null) };
    }
    /// <summary>
    /// Clear is the one instance lookup with a parameter, a single String, so the caller must
    /// supply that argument when invoking it.
    /// </summary>
    public static MethodBase[] method_clear() {
        return new MethodBase[] { typeof(Eldelin.Broker.Api.Zone).GetMethod("Clear", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(String) }, null) };
    }
    /// <summary>
    /// Builds an Action&lt;Zone&gt; delegate bound to this binding instance and pointing at
    /// Binding.Handler1(Object), then adds it to Changed. Handler1 takes Object while the event
    /// passes a Zone; CreateDelegate allows this because Zone is a reference type and a delegate's
    /// parameter types may be contravariant. Calling subscribe twice for the same pair adds the
    /// handler twice, so Handler1 then runs twice per change.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding binding, object target) {
        ((Eldelin.Broker.Api.Zone)target).Changed += (Action<Eldelin.Broker.Api.Zone>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Zone>), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }
    /// <summary>
    /// A fresh delegate is built instead of a stored one; removal still works because .NET delegate
    /// equality compares target and method, so this removes one matching handler added by
    /// subscribe. If subscribe ran twice, one unsubscribe leaves one copy attached, and if it never
    /// ran, the removal does nothing.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding binding, object target) {
        ((Eldelin.Broker.Api.Zone)target).Changed -= (Action<Eldelin.Broker.Api.Zone>)Delegate.CreateDelegate(typeof(Action<Eldelin.Broker.Api.Zone>), binding, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(Object) }, null));
    }
}
