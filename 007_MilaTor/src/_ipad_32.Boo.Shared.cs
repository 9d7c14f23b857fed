/*
 * Exposes client model objects to a scripting runtime through static adapter methods. Each adapter
 * casts the untyped target `by` to its model type. Property getters wrap the model value with
 * `Binding.MakeDynamic`, and setters turn an incoming `Value` into the CLR type with `CoerceValue`
 * before assigning it. Method entries do not invoke anything; they return reflection handles so
 * the runtime can call the model method itself. The subscribe and unsubscribe pairs attach and
 * detach the binding as a listener on a model's `Changed` event, or hand the binding's `_cx` to
 * the model's own `Subscribe` and `Unsubscribe`.
 */
using System;
using System.Collections.Generic;
using Eldelin;
using Eldelin.Broker.Api;
using Eldelin.Client;
using Eldelin.Client.Models;
using Zendazo.Runtime;
using System.Reflection;
using System.Linq;
using System.Collections;

/// <summary>
/// Adapter for a performer credit, with read and write access to its role list and its performer.
/// The target `by` must be a `CreditByPerformer`, or the cast throws `InvalidCastException` before
/// the property is touched.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_CreditByPerformer {

  /// <summary>
  /// Returns the `Roles` list itself, wrapped by `MakeDynamic`; the adapter makes no copy of its
  /// own.
  /// </summary>
  public static Value property_get_roles(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.CreditByPerformer)by).Roles); }

  public static Value property_get_performer(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.CreditByPerformer)by).Performer); }

  /// <summary>
  /// `CoerceValue` is asked for a `List&lt;string&gt;`, and the result is then cast. A null result
  /// passes the reference cast and clears `Roles`. A result of any other type makes the cast throw
  /// before the assignment, so the old list stays in place.
  /// </summary>
  public static void property_set_roles(Binding @as, object by, Value @do) { ((Eldelin.Client.Models.CreditByPerformer)by).Roles = (System.Collections.Generic.List<string>)@as.CoerceValue(@do, typeof(System.Collections.Generic.List<string>)); }

  /// <summary>
  /// The same coerce-then-cast pattern as the roles setter, aimed at `PerformerLite`; the performer
  /// is replaced as a whole.
  /// </summary>
  public static void property_set_performer(Binding @as, object by, Value @do) { ((Eldelin.Client.Models.CreditByPerformer)by).Performer = (Eldelin.Broker.Api.PerformerLite)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.PerformerLite)); }

}
/// <summary>
/// The mirror of the performer adapter, keyed by role. It holds one role string and the performers
/// credited under it.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_CreditByRole {

  public static Value property_get_role(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.CreditByRole)by).Role); }

  public static Value property_get_performers(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.CreditByRole)by).Performers); }

  /// <summary>
  /// Coerces to `string` before assigning. A script value that `CoerceValue` cannot turn into a
  /// string fails inside the binding, and `Role` is left unchanged.
  /// </summary>
  public static void property_set_role(Binding @as, object by, Value @do) { ((Eldelin.Client.Models.CreditByRole)by).Role = (string)@as.CoerceValue(@do, typeof(string)); }

  /// <summary>
  /// Replaces the whole performer list with a coerced `List&lt;PerformerLite&gt;`; the existing
  /// list is not edited in place.
  /// </summary>
  public static void property_set_performers(Binding @as, object by, Value @do) { ((Eldelin.Client.Models.CreditByRole)by).Performers = (System.Collections.Generic.List<Eldelin.Broker.Api.PerformerLite>)@as.CoerceValue(@do, typeof(System.Collections.Generic.List<Eldelin.Broker.Api.PerformerLite>)); }

}
/// <summary>
/// Read-only adapter for a disc. No setters appear here, so scripts can read these three values but
/// cannot assign them through this adapter.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Disc {

  /// <summary>
  /// Reads the model's `property_all_tracks_info` member directly rather than a public property
  /// name; each getter in this class follows that pattern.
  /// </summary>
  public static Value property_get_all_tracks_info(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc)by).property_all_tracks_info); }

  public static Value property_get_media_number(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc)by).property_media_number); }

  public static Value property_get_tracklines(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc)by).property_tracklines); }

}
/// <summary>
/// Read-only adapter for the nested `Disc.ComputedTrackInfo` type. Each of its ten members is a
/// getter that casts and wraps one `property_*` member; none writes back.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Disc_p_ComputedTrackInfo {

  /// <summary>
  /// Like every getter here, this one hands the raw member value to `MakeDynamic`; conversion to a
  /// script value happens only there.
  /// </summary>
  public static Value property_get_is_live(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_is_live); }

  public static Value property_get_also_main_performers(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_also_main_performers); }

  public static Value property_get_composition_date(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_composition_date); }

  public static Value property_get_date(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_date); }

  public static Value property_get_location(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_location); }

  public static Value property_get_ensembles(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_ensembles); }

  public static Value property_get_main_performers(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_main_performers); }

  public static Value property_get_conductors(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_conductors); }

  public static Value property_get_composers(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_composers); }

  /// <summary>
  /// `property_all_credits` is exposed alongside the split lists above it. A script that needs
  /// every credit reads this one member instead of combining composers, conductors, performers and
  /// ensembles itself.
  /// </summary>
  public static Value property_get_all_credits(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Disc.ComputedTrackInfo)by).property_all_credits); }

}
/// <summary>
/// Adapter for a string-to-string store. It offers named-property access, indexer-style subscript
/// access, one reflected `method_remove`, and change subscription through the binding's `_cx`.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Registry {

  /// <summary>
  /// Looks up the instance `method_remove` that takes exactly one `String`. `Type.GetMethod`
  /// returns null when no method matches that signature, so the single array slot would then hold
  /// null. The array always has length 1, one handle per exposed overload.
  /// </summary>
  public static System.Reflection.MethodBase[] method_remove() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.Registry).GetMethod("method_remove", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.String) }, null); return @as; }

  public static Value property_get(Binding @as, object by, string @do) { return @as.MakeDynamic(((Eldelin.Client.Models.Registry)by).property_get(@do)); }

  /// <summary>
  /// The name goes through unchanged, but the value `hl` is coerced to `string`, so a script number
  /// such as 5 is stored in whatever string form `CoerceValue` produces.
  /// </summary>
  public static void property_set(Binding @as, object by, string @do, Value hl) { ((Eldelin.Client.Models.Registry)by).property_set(@do, (string)@as.CoerceValue(hl, typeof(string))); }

  /// <summary>
  /// Subscript access differs from `property_get` in that the key also arrives as a `Value` and
  /// must be coerced to `string` first. For example, `reg[42]` reaches `subscript_get` with a key
  /// that `CoerceValue` has converted to a string.
  /// </summary>
  public static Value subscript_get(Binding @as, object by, Value @do) { return @as.MakeDynamic(((Eldelin.Client.Models.Registry)by).subscript_get((string)@as.CoerceValue(@do, typeof(string)))); }

  public static void subscript_set(Binding @as, object by, Value @do, Value hl) { ((Eldelin.Client.Models.Registry)by).subscript_set((string)@as.CoerceValue(@do, typeof(string)), (string)@as.CoerceValue(hl, typeof(string))); }

  /// <summary>
  /// Unlike the event-based adapters further down, the binding does not attach a delegate here. It
  /// passes its `_cx` to the model's `Subscribe`, so the model decides how it notifies.
  /// `unsubscribe` must pass the same `_cx` for the model to match it.
  /// </summary>
  public static void subscribe(Binding @as, object by) { ((Eldelin.Client.Models.Registry)by).Subscribe(@as._cx); }

  public static void unsubscribe(Binding @as, object by) { ((Eldelin.Client.Models.Registry)by).Unsubscribe(@as._cx); }

}
/// <summary>
/// The same pattern as the Registry adapter, but without subscript access. Values can only be
/// reached by name through `property_get` and `property_set`.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Settings {

  /// <summary>
  /// Resolves the instance `method_remove(String)` on `Settings`. The same lookup rules apply as in
  /// the Registry adapter: if no method matches, the slot holds null.
  /// </summary>
  public static System.Reflection.MethodBase[] method_remove() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.Settings).GetMethod("method_remove", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.String) }, null); return @as; }

  public static Value property_get(Binding @as, object by, string @do) { return @as.MakeDynamic(((Eldelin.Client.Models.Settings)by).property_get(@do)); }

  public static void property_set(Binding @as, object by, string @do, Value hl) { ((Eldelin.Client.Models.Settings)by).property_set(@do, (string)@as.CoerceValue(hl, typeof(string))); }

  /// <summary>
  /// Hands `_cx` to `Settings.Subscribe`; pairing this with `unsubscribe` on the same binding is
  /// what detaches it again.
  /// </summary>
  public static void subscribe(Binding @as, object by) { ((Eldelin.Client.Models.Settings)by).Subscribe(@as._cx); }

  public static void unsubscribe(Binding @as, object by) { ((Eldelin.Client.Models.Settings)by).Unsubscribe(@as._cx); }

}
/// <summary>
/// Adapter for the playlist collection. It exposes two read-only lists and reflection handles for
/// four asynchronous-style operations, each of which takes a callback delegate as its last
/// parameter.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Playlists {

  /// <summary>
  /// The script-facing name `eldelin` maps to `LocalPlaylists`, not to a property of the same name.
  /// A script reading `eldelin` gets the local list.
  /// </summary>
  public static Value property_get_eldelin(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Playlists)by).LocalPlaylists); }

  /// <summary>
  /// `all` maps to `AllPlaylists`. Both getters return the model's collection as wrapped by
  /// `MakeDynamic`.
  /// </summary>
  public static Value property_get_all(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Playlists)by).AllPlaylists); }

  /// <summary>
  /// The parameter types must match exactly: `Playlist`, `Profile`, then an `Action&lt;String&gt;`
  /// callback. If any type differs, `GetMethod` finds nothing and the slot is null.
  /// </summary>
  public static System.Reflection.MethodBase[] method_set_playlist_owner() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.Playlists).GetMethod("SetPlaylistOwner", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Eldelin.Broker.Api.Playlist), typeof(Eldelin.Broker.Api.Profile), typeof(System.Action<System.String>) }, null); return @as; }

  /// <summary>
  /// Matches `RenamePlaylist(Playlist, String, Boolean, Action&lt;String&gt;)`. The `Boolean` sits
  /// between the new name and the callback, so argument order in scripts must follow this
  /// signature.
  /// </summary>
  public static System.Reflection.MethodBase[] method_rename_playlist() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.Playlists).GetMethod("RenamePlaylist", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Eldelin.Broker.Api.Playlist), typeof(System.String), typeof(System.Boolean), typeof(System.Action<System.String>) }, null); return @as; }

  /// <summary>
  /// The media ids are typed as `IList&lt;Int64&gt;`, and the callback receives a `String` and the
  /// resulting `Playlist`. The runtime has to supply a list that fits `IList&lt;long&gt;` when
  /// invoking it.
  /// </summary>
  public static System.Reflection.MethodBase[] method_create_playlist_from_media_ids() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.Playlists).GetMethod("CreatePlaylistFromMediaIds", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(System.String), typeof(System.Boolean), typeof(System.Collections.Generic.IList<System.Int64>), typeof(System.Action<System.String, Eldelin.Broker.Api.Playlist>) }, null); return @as; }

  /// <summary>
  /// Here `Boolean` comes before the source `Playlist`, which is a different order from
  /// `CreatePlaylistFromMediaIds`. The callback shape `Action&lt;String, Playlist&gt;` is shared
  /// with that method.
  /// </summary>
  public static System.Reflection.MethodBase[] method_clone_playlist_to_local() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.Playlists).GetMethod("ClonePlaylistToLocal", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Eldelin.Broker.Api.Profile), typeof(System.Boolean), typeof(Eldelin.Broker.Api.Playlist), typeof(System.Action<System.String, Eldelin.Broker.Api.Playlist>) }, null); return @as; }

}
/// <summary>
/// Event-only adapter: error events expose no properties, just subscription to `Changed`.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ErrorEvent {

  /// <summary>
  /// Builds a delegate bound to this binding's instance method `Handler1(Object)`. Because delegate
  /// parameters are contravariant for reference types, a handler that takes `object` can be bound
  /// as `Callback&lt;INotification&gt;`. If `Handler1` with that signature were not found,
  /// `CreateDelegate` would receive a null method and throw.
  /// </summary>
  public static void subscribe(Binding @as, object by) { ((Eldelin.Client.Models.ErrorEvent)by).Changed += (Eldelin.Callback<Eldelin.Client.Models.INotification>)Delegate.CreateDelegate(typeof(Eldelin.Callback<Eldelin.Client.Models.INotification>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object) }, null)); }

  /// <summary>
  /// Removal works even though a fresh delegate is built. .NET delegate equality compares the
  /// target and method, so a delegate for the same binding and `Handler1` equals the one added and
  /// is removed. A different binding instance would remove nothing.
  /// </summary>
  public static void unsubscribe(Binding @as, object by) { ((Eldelin.Client.Models.ErrorEvent)by).Changed -= (Eldelin.Callback<Eldelin.Client.Models.INotification>)Delegate.CreateDelegate(typeof(Eldelin.Callback<Eldelin.Client.Models.INotification>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object) }, null)); }

}
/// <summary>
/// Adapter for the notification list. It exposes an update marker and a count, a static remove
/// helper, `MarkUpdated`, and `Changed` subscription through a `DataSourceChangedDelegate`.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Notifications {

  /// <summary>
  /// Exposes `Updated` as a plain value; scripts that want to react to changes should use
  /// `subscribe` rather than poll this.
  /// </summary>
  public static Value property_get_updated(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Notifications)by).Updated); }

  public static Value property_get_count(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.Notifications)by).Count); }

  /// <summary>
  /// Unlike the other `method_remove` lookups, this one searches `brooexposure_Notifications` with
  /// `BindingFlags.Static`. The list and the notification are both explicit parameters, so the
  /// runtime must pass the `Notifications` instance as the first argument.
  /// </summary>
  public static System.Reflection.MethodBase[] method_remove() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.brooexposure_Notifications).GetMethod("method_remove", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(Eldelin.Client.Models.Notifications), typeof(Eldelin.Client.Models.INotification) }, null); return @as; }

  /// <summary>
  /// Resolves the instance `MarkUpdated(Boolean)`; the single `Boolean` is the only argument a
  /// script supplies.
  /// </summary>
  public static System.Reflection.MethodBase[] method_mark_updated() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.Notifications).GetMethod("MarkUpdated", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Boolean) }, null); return @as; }

  /// <summary>
  /// Binds `Handler1` to `System.DataSourceChangedDelegate` and converts with `as` instead of a
  /// direct cast. `CreateDelegate` already returns an instance of the requested delegate type, so
  /// the conversion yields that same delegate.
  /// </summary>
  public static void subscribe(Binding @as, object by) { ((Eldelin.Client.Models.Notifications)by).Changed += System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object) }, null)) as System.DataSourceChangedDelegate; }

  /// <summary>
  /// Detaches the same binding/`Handler1` pair by delegate equality, as in the other unsubscribe
  /// methods.
  /// </summary>
  public static void unsubscribe(Binding @as, object by) { ((Eldelin.Client.Models.Notifications)by).Changed -= System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object) }, null)) as System.DataSourceChangedDelegate; }

}
/// <summary>
/// Adapter over the notification interface. Properties are read through the interface, so any
/// implementing class works. `notification_type` and `dismiss` are instead routed through static
/// helpers on `brooexposure_INotification`.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_INotification {

  /// <summary>
  /// The type is not read from an interface property. A static helper receives the notification and
  /// returns the value that is then wrapped.
  /// </summary>
  public static Value property_get_notification_type(Binding @as, object by) { return @as.MakeDynamic(Eldelin.Client.Models.brooexposure_INotification.property_get_notification_type((Eldelin.Client.Models.INotification)by)); }

  /// <summary>
  /// The plain getters from here down cast to `INotification` and read one member each. A target
  /// that does not implement the interface throws at the cast.
  /// </summary>
  public static Value property_get_title(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).Title); }

  public static Value property_get_subtitle(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).Subtitle); }

  public static Value property_get_status_text(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).StatusText); }

  public static Value property_get_started(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).Started); }

  public static Value property_get_percent(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).Percent); }

  public static Value property_get_notification_id(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).NotificationId); }

  public static Value property_get_finished(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).Finished); }

  public static Value property_get_dismissable(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).Dismissable); }

  public static Value property_get_button2_text(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).Button2Text); }

  public static Value property_get_button1_text(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.INotification)by).Button1Text); }

  /// <summary>
  /// Static lookup taking one `INotification`. The runtime must pass the notification itself as the
  /// only argument, not call the method on it.
  /// </summary>
  public static System.Reflection.MethodBase[] method_dismiss() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.brooexposure_INotification).GetMethod("method_dismiss", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(Eldelin.Client.Models.INotification) }, null); return @as; }

  /// <summary>
  /// The empty `Type[]` restricts the lookup to a parameterless `Button2`. The `MethodInfo` is
  /// declared on the interface, so invoking it on any implementer dispatches to that object's
  /// implementation.
  /// </summary>
  public static System.Reflection.MethodBase[] method_button2() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.INotification).GetMethod("Button2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null); return @as; }

  /// <summary>
  /// Same as `Button2`: no parameters, resolved on the interface type.
  /// </summary>
  public static System.Reflection.MethodBase[] method_button1() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.INotification).GetMethod("Button1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null); return @as; }

  /// <summary>
  /// The same delegate construction as for `ErrorEvent`, since both `Changed` events use
  /// `Callback&lt;INotification&gt;`. Here the event belongs to a single notification rather than
  /// to the error source.
  /// </summary>
  public static void subscribe(Binding @as, object by) { ((Eldelin.Client.Models.INotification)by).Changed += (Eldelin.Callback<Eldelin.Client.Models.INotification>)Delegate.CreateDelegate(typeof(Eldelin.Callback<Eldelin.Client.Models.INotification>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object) }, null)); }

  public static void unsubscribe(Binding @as, object by) { ((Eldelin.Client.Models.INotification)by).Changed -= (Eldelin.Callback<Eldelin.Client.Models.INotification>)Delegate.CreateDelegate(typeof(Eldelin.Callback<Eldelin.Client.Models.INotification>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object) }, null)); }

}
/// <summary>
/// Adapter for an editable audio-device configuration. Most values are read-only getters, usually
/// paired as a current value plus a `supports_*` flag or a `supported_*` list. Changes go through
/// reflected `method_set_*` calls, and `method_save` commits them; `external_volume_control` is the
/// only directly assignable property.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AudioDeviceCommonConfigEdit {

  /// <summary>
  /// Read the matching `supports_enable_mqa_core_decoder` before offering a change. The getters
  /// return values regardless of that flag, and this adapter does not check it.
  /// </summary>
  public static Value property_get_enable_mqa_core_decoder(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_enable_mqa_core_decoder); }

  public static Value property_get_supports_enable_mqa_core_decoder(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supports_enable_mqa_core_decoder); }

  public static Value property_get_supported_mqa_capabilities(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supported_mqa_capabilities); }

  public static Value property_get_mqa_capabilities(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_mqa_capabilities); }

  public static Value property_get_supports_mqa_capabilities(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supports_mqa_capabilities); }

  public static Value property_get_enable_stereo_channel_mapping(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_enable_stereo_channel_mapping); }

  public static Value property_get_supports_enable_stereo_channel_mapping(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supports_enable_stereo_channel_mapping); }

  public static Value property_get_swap_rear_and_surround_channels(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_swap_rear_and_surround_channels); }

  public static Value property_get_supports_swap_rear_and_surround_channels(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supports_swap_rear_and_surround_channels); }

  public static Value property_get_output_mixing(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_output_mixing); }

  public static Value property_get_supported_output_mixing(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supported_output_mixing); }

  public static Value property_get_supports_output_mixing(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supports_output_mixing); }

  public static Value property_get_output_channels(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_output_channels); }

  public static Value property_get_supported_output_channels(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supported_output_channels); }

  public static Value property_get_supports_output_channels(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supports_output_channels); }

  public static Value property_get_external_source_controls(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_external_source_controls); }

  public static Value property_get_supports_external_source_control(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supports_external_source_control); }

  public static Value property_get_external_volume_control(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_external_volume_control); }

  public static Value property_get_supports_external_volume_control(Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_supports_external_volume_control); }

  /// <summary>
  /// The only setter in this adapter. The value is coerced to `ExternalVolumeControl` and assigned
  /// straight to the model member; no `method_set_*` call is involved.
  /// </summary>
  public static void property_set_external_volume_control(Binding @as, object by, Value @do) { ((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).property_external_volume_control = (Eldelin.Broker.Api.ExternalVolumeControl)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.ExternalVolumeControl)); }

  /// <summary>
  /// Resolves the parameterless instance `method_save`. Changes made through the setters below stay
  /// on the model object until the runtime invokes this handle.
  /// </summary>
  public static System.Reflection.MethodBase[] method_save() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.AudioDeviceCommonConfigEdit).GetMethod("method_save", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {  }, null); return @as; }

  /// <summary>
  /// Boolean options (`enable_mqa_core_decoder`, stereo channel mapping, swap rear and surround)
  /// take a `Boolean`. Multi-choice options (`mqa_capabilities`, `output_mixing`,
  /// `output_channels`) take a `String`, which a script would match against the corresponding
  /// `supported_*` getter.
  /// </summary>
  public static System.Reflection.MethodBase[] method_set_enable_mqa_core_decoder() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.AudioDeviceCommonConfigEdit).GetMethod("method_set_enable_mqa_core_decoder", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Boolean) }, null); return @as; }

  public static System.Reflection.MethodBase[] method_set_mqa_capabilities() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.AudioDeviceCommonConfigEdit).GetMethod("method_set_mqa_capabilities", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.String) }, null); return @as; }

  public static System.Reflection.MethodBase[] method_set_enable_stereo_channel_mapping() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.AudioDeviceCommonConfigEdit).GetMethod("method_set_enable_stereo_channel_mapping", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Boolean) }, null); return @as; }

  public static System.Reflection.MethodBase[] method_set_swap_rear_and_surround_channels() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.AudioDeviceCommonConfigEdit).GetMethod("method_set_swap_rear_and_surround_channels", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Boolean) }, null); return @as; }

  public static System.Reflection.MethodBase[] method_set_output_mixing() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.AudioDeviceCommonConfigEdit).GetMethod("method_set_output_mixing", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.String) }, null); return @as; }

  public static System.Reflection.MethodBase[] method_set_output_channels() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.AudioDeviceCommonConfigEdit).GetMethod("method_set_output_channels", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.String) }, null); return @as; }

  /// <summary>
  /// The add and remove handles for external source controls both take a single
  /// `ExternalSourceControl`. Scripts edit the list one entry at a time instead of assigning
  /// `external_source_controls`, which has no setter here.
  /// </summary>
  public static System.Reflection.MethodBase[] method_remove_external_source_control() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.AudioDeviceCommonConfigEdit).GetMethod("method_remove_external_source_control", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Eldelin.Broker.Api.ExternalSourceControl) }, null); return @as; }

  public static System.Reflection.MethodBase[] method_add_external_source_control() { System.Reflection.MethodBase[] @as = new System.Reflection.MethodBase[1]; @as[0] = typeof(Eldelin.Client.Models.AudioDeviceCommonConfigEdit).GetMethod("method_add_external_source_control", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(Eldelin.Broker.Api.ExternalSourceControl) }, null); return @as; }

  /// <summary>
  /// `Changed` here is an `Action&lt;AudioDeviceCommonConfigEdit&gt;`. `Handler1(Object)` binds to
  /// it through parameter contravariance, just as with the notification callbacks.
  /// </summary>
  public static void subscribe(Binding @as, object by) { ((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).Changed += (System.Action<Eldelin.Client.Models.AudioDeviceCommonConfigEdit>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Client.Models.AudioDeviceCommonConfigEdit>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object) }, null)); }

  /// <summary>
  /// Detaches by delegate equality on the binding and `Handler1`, so it must be called with the
  /// same binding that subscribed.
  /// </summary>
  public static void unsubscribe(Binding @as, object by) { ((Eldelin.Client.Models.AudioDeviceCommonConfigEdit)by).Changed -= (System.Action<Eldelin.Client.Models.AudioDeviceCommonConfigEdit>)Delegate.CreateDelegate(typeof(System.Action<Eldelin.Client.Models.AudioDeviceCommonConfigEdit>), @as, typeof(Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] { typeof(System.Object) }, null)); }

}
