/*
 * Exposes model objects to a dynamic binding layer through static adapter classes, one per model
 * type, that keep no state of their own. Getters cast the untyped target to its model type, read
 * one member and wrap the result with Binding.MakeDynamic. Setters pass the incoming Value through
 * Binding.CoerceValue to the member's declared type, then cast and assign it. The method_
 * functions hand back reflected MethodBase arrays so callers can invoke model methods by
 * reflection. subscribe and unsubscribe attach and detach a delegate bound to the Binding's
 * Handler1 method on a model's Changed event, so the Binding passed in is the only state these
 * calls share.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin;
using Eldelin.Client.Models;

/// <summary>
/// Adapter for IntRangeFocusUnit, whose bounds are nullable ints. Its has_min and has_max getters
/// are computed by the brooexposure_IntRangeFocusUnit helper rather than read from a member, so
/// their result depends on that helper and not on this adapter.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_IntRangeFocusUnit
{
/// <summary>
/// Every getter here casts the target before reading it: a target of another type throws
/// InvalidCastException, and a null target passes the cast but throws NullReferenceException when
/// the member is read.
/// </summary>
public static Value property_get_has_max (Binding @as, Object by)
{
return @as.MakeDynamic (brooexposure_IntRangeFocusUnit.property_get_has_max ((IntRangeFocusUnit) by));
}
public static Value property_get_has_min (Binding @as, Object by)
{
return @as.MakeDynamic (brooexposure_IntRangeFocusUnit.property_get_has_min ((IntRangeFocusUnit) by));
}
/// <summary>
/// Min is a Nullable&lt;int&gt;, so an unset bound reaches MakeDynamic as null rather than as zero.
/// </summary>
public static Value property_get_min (Binding @as, Object by)
{
return @as.MakeDynamic (((IntRangeFocusUnit) by).Min);
}
public static Value property_get_max (Binding @as, Object by)
{
return @as.MakeDynamic (((IntRangeFocusUnit) by).Max);
}
/// <summary>
/// Because the target type is Nullable&lt;int&gt;, a coerced null unboxes to an empty bound instead
/// of throwing, which lets a script clear the minimum.
/// </summary>
public static void property_set_min (Binding @as, Object by, Value @do)
{
((IntRangeFocusUnit) by).Min = (Nullable<int>) @as.CoerceValue (@do, typeof (Nullable<int>));
}
/// <summary>
/// Same coercion as the minimum setter; no check keeps Max at or above Min, so a script can store
/// an inverted range such as Min 10 and Max 5.
/// </summary>
public static void property_set_max (Binding @as, Object by, Value @do)
{
((IntRangeFocusUnit) by).Max = (Nullable<int>) @as.CoerceValue (@do, typeof (Nullable<int>));
}
}

/// <summary>
/// Adapter for IntFocusUnit with a single non-nullable int Value.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_IntFocusUnit
{
public static Value property_get_value (Binding @as, Object by)
{
return @as.MakeDynamic (((IntFocusUnit) by).Value);
}
/// <summary>
/// The cast is an unbox to int, so if CoerceValue returns null this throws NullReferenceException;
/// an int value cannot be cleared from this setter.
/// </summary>
public static void property_set_value (Binding @as, Object by, Value @do)
{
((IntFocusUnit) by).Value = (int) @as.CoerceValue (@do, typeof (int));
}
}

/// <summary>
/// Despite the class name, every member casts the target to YearFocusUnit, so the object handed in
/// must be a YearFocusUnit or a type derived from it, or each call throws InvalidCastException.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ActiveYearFocusUnit
{
public static Value property_get_min (Binding @as, Object by)
{
return @as.MakeDynamic (((YearFocusUnit) by).Min);
}
public static Value property_get_max (Binding @as, Object by)
{
return @as.MakeDynamic (((YearFocusUnit) by).Max);
}
/// <summary>
/// Min here is a plain int, so unlike the nullable range adapter a null coercion result throws when
/// unboxed rather than clearing the bound.
/// </summary>
public static void property_set_min (Binding @as, Object by, Value @do)
{
((YearFocusUnit) by).Min = (int) @as.CoerceValue (@do, typeof (int));
}
public static void property_set_max (Binding @as, Object by, Value @do)
{
((YearFocusUnit) by).Max = (int) @as.CoerceValue (@do, typeof (int));
}
}

/// <summary>
/// Same YearFocusUnit casts and int bounds as the two sibling year adapters, so a change to
/// YearFocusUnit's members affects all three classes at once.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_AliveYearFocusUnit
{
public static Value property_get_min (Binding @as, Object by)
{
return @as.MakeDynamic (((YearFocusUnit) by).Min);
}
public static Value property_get_max (Binding @as, Object by)
{
return @as.MakeDynamic (((YearFocusUnit) by).Max);
}
public static void property_set_min (Binding @as, Object by, Value @do)
{
((YearFocusUnit) by).Min = (int) @as.CoerceValue (@do, typeof (int));
}
public static void property_set_max (Binding @as, Object by, Value @do)
{
((YearFocusUnit) by).Max = (int) @as.CoerceValue (@do, typeof (int));
}
}

/// <summary>
/// Year bounds are read and written independently; the setters perform no ordering check between
/// Min and Max.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_YearFocusUnit
{
public static Value property_get_min (Binding @as, Object by)
{
return @as.MakeDynamic (((YearFocusUnit) by).Min);
}
public static Value property_get_max (Binding @as, Object by)
{
return @as.MakeDynamic (((YearFocusUnit) by).Max);
}
public static void property_set_min (Binding @as, Object by, Value @do)
{
((YearFocusUnit) by).Min = (int) @as.CoerceValue (@do, typeof (int));
}
public static void property_set_max (Binding @as, Object by, Value @do)
{
((YearFocusUnit) by).Max = (int) @as.CoerceValue (@do, typeof (int));
}
}

/// <summary>
/// Read-only adapter: only a getter is exposed, so scripts cannot assign Value through this
/// binding.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_TagFocusUnit
{
public static Value property_get_value (Binding @as, Object by)
{
return @as.MakeDynamic (((TagFocusUnit) by).Value);
}
}

/// <summary>
/// Adapter for StringFocusUnit; the string cast in its setter accepts a null coercion result, so
/// Value can be set to null.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_StringFocusUnit
{
public static Value property_get_value (Binding @as, Object by)
{
return @as.MakeDynamic (((StringFocusUnit) by).Value);
}
/// <summary>
/// Casting null to string succeeds, so a null coerced value is stored as is rather than rejected.
/// </summary>
public static void property_set_value (Binding @as, Object by, Value @do)
{
((StringFocusUnit) by).Value = (string) @as.CoerceValue (@do, typeof (string));
}
}

/// <summary>
/// Read-only like the tag adapter: the value is exposed to the binding but has no setter here.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_LocationFocusUnit
{
public static Value property_get_value (Binding @as, Object by)
{
return @as.MakeDynamic (((LocationFocusUnit) by).Value);
}
}

/// <summary>
/// Adapter for the FocusUnit base members, combining property access, reflected Invert and Clear
/// methods and change notification for any FocusUnit.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_FocusUnit
{
/// <summary>
/// is_set is computed by the brooexposure_FocusUnit helper rather than read from a FocusUnit
/// member, so this adapter does not decide its result.
/// </summary>
public static Value property_get_is_set (Binding @as, Object by)
{
return @as.MakeDynamic (brooexposure_FocusUnit.property_get_is_set ((FocusUnit) by));
}
public static Value property_get_type (Binding @as, Object by)
{
return @as.MakeDynamic (((FocusUnit) by).Type);
}
public static Value property_get_plus_minus (Binding @as, Object by)
{
return @as.MakeDynamic (((FocusUnit) by).PlusMinus);
}
public static Value property_get_is_empty (Binding @as, Object by)
{
return @as.MakeDynamic (((FocusUnit) by).IsEmpty);
}
public static Value property_get_can_toggle (Binding @as, Object by)
{
return @as.MakeDynamic (((FocusUnit) by).CanToggle);
}
/// <summary>
/// PlusMinus is coerced to string, so a coerced null is accepted and stored.
/// </summary>
public static void property_set_plus_minus (Binding @as, Object by, Value @do)
{
((FocusUnit) by).PlusMinus = (string) @as.CoerceValue (@do, typeof (string));
}
/// <summary>
/// Unboxing to bool throws NullReferenceException if CoerceValue returns null, so CanToggle cannot
/// be cleared.
/// </summary>
public static void property_set_can_toggle (Binding @as, Object by, Value @do)
{
((FocusUnit) by).CanToggle = (bool) @as.CoerceValue (@do, typeof (bool));
}
/// <summary>
/// Returns a one-element array so callers treat this like an overload set; GetMethod returns null
/// when no parameterless instance Invert exists, so the array may hold a single null entry.
/// </summary>
public static MethodBase[] method_invert ()
{
MethodBase[] @do = new MethodBase [1];
// The empty Type array restricts the match to the parameterless overload, and the NonPublic flag
// lets a non-public Invert be found as well.
@do [0] = (MethodBase) typeof (FocusUnit).GetMethod (
	"Invert",
	BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
	null,
	new Type [] {},
	null);
return @do;
}
/// <summary>
/// Looks up the parameterless instance Clear the same way as method_invert, with the same single
/// possibly-null entry.
/// </summary>
public static MethodBase[] method_clear ()
{
MethodBase[] @do = new MethodBase [1];
@do [0] = (MethodBase) typeof (FocusUnit).GetMethod (
	"Clear",
	BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
	null,
	new Type [] {},
	null);
return @do;
}
/// <summary>
/// Creates a delegate closed over this Binding instance and bound to its Handler1(object) method,
/// then adds it to Changed. If Handler1 is not found, CreateDelegate receives null and throws
/// ArgumentNullException.
/// </summary>
public static void subscribe (Binding @as, Object by)
{
((FocusUnit) by).Changed += (Callback<FocusUnit>) Delegate.CreateDelegate (typeof (Callback<FocusUnit>), @as, typeof (Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type [] {typeof (object)}, null));
}
/// <summary>
/// Removal works even though a new delegate is built: delegates bound to the same target and method
/// compare equal, so the one added by subscribe for this same Binding is taken off.
/// </summary>
public static void unsubscribe (Binding @as, Object by)
{
((FocusUnit) by).Changed -= (Callback<FocusUnit>) Delegate.CreateDelegate (typeof (Callback<FocusUnit>), @as, typeof (Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type [] {typeof (object)}, null));
}
}

/// <summary>
/// Adapter exposing VirtualHistoryBrowser's selection summary members to the binding. Every member
/// is a getter, so the binding cannot write any of them.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualHistoryBrowser
{
public static Value property_get_selection_tags (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualHistoryBrowser) by).property_selection_tags);
}
public static Value property_get_selection_not_is_hidden_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualHistoryBrowser) by).property_selection_not_is_hidden_count);
}
public static Value property_get_selection_is_hidden_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualHistoryBrowser) by).property_selection_is_hidden_count);
}
public static Value property_get_selection_is_banned_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualHistoryBrowser) by).property_selection_is_banned_count);
}
public static Value property_get_selection_is_favorite_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualHistoryBrowser) by).property_selection_is_favorite_count);
}
public static Value property_get_selection_editable_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualHistoryBrowser) by).property_selection_editable_count);
}
public static Value property_get_selection_supports_add_to_library (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualHistoryBrowser) by).property_selection_supports_add_to_library);
}
public static Value property_get_selection_supports_export (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualHistoryBrowser) by).property_selection_supports_export);
}
public static Value property_get_selection_contains_library_items (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualHistoryBrowser) by).property_selection_contains_library_items);
}
}

/// <summary>
/// Adapter for one closed VirtualBrowser type; the class name encodes the four generic arguments so
/// that each closed generic gets its own adapter.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualBrowser_bt_4l_Eldelin_Broker_Api_HistoryPlay_c_Eldelin_Broker_Api_HistoryPlayBase_c_Eldelin_Client_Models_HistoryFocus_c_Eldelin_Broker_Api_VirtualHistoryPlayQuery_l
{
public static Value property_get_focus (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualBrowser<Eldelin.Broker.Api.HistoryPlay, Eldelin.Broker.Api.HistoryPlayBase, Eldelin.Client.Models.HistoryFocus, Eldelin.Broker.Api.VirtualHistoryPlayQuery>) by).property_focus);
}
/// <summary>
/// Looks up the overload whose only parameter is an Action&lt;IList&lt;HistoryPlayBase&gt;&gt;,
/// which is how the selected items are handed back to the caller.
/// </summary>
public static MethodBase[] method_get_selected_items ()
{
MethodBase[] @do = new MethodBase [1];
// The lookup runs against the closed generic type, so the parameter type must match exactly; if it
// differs, GetMethod returns null and the array holds a null entry.
@do [0] = (MethodBase) typeof (VirtualBrowser<Eldelin.Broker.Api.HistoryPlay, Eldelin.Broker.Api.HistoryPlayBase, Eldelin.Client.Models.HistoryFocus, Eldelin.Broker.Api.VirtualHistoryPlayQuery>).GetMethod (
	"method_get_selected_items",
	BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
	null,
	new Type [] {typeof (Action<IList<Eldelin.Broker.Api.HistoryPlayBase>>)},
	null);
return @do;
}
/// <summary>
/// Same pattern as the FocusUnit subscription, but the event uses DataSourceChangedDelegate, so
/// Handler1 must be signature-compatible with that delegate or CreateDelegate throws
/// ArgumentException.
/// </summary>
public static void subscribe (Binding @as, Object by)
{
((VirtualBrowser<Eldelin.Broker.Api.HistoryPlay, Eldelin.Broker.Api.HistoryPlayBase, Eldelin.Client.Models.HistoryFocus, Eldelin.Broker.Api.VirtualHistoryPlayQuery>) by).Changed += (DataSourceChangedDelegate) Delegate.CreateDelegate (typeof (DataSourceChangedDelegate), @as, typeof (Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type [] {typeof (object)}, null));
}
/// <summary>
/// Detaches by building an equal delegate on the same Binding target and Handler1 method; passing a
/// different Binding removes nothing.
/// </summary>
public static void unsubscribe (Binding @as, Object by)
{
((VirtualBrowser<Eldelin.Broker.Api.HistoryPlay, Eldelin.Broker.Api.HistoryPlayBase, Eldelin.Client.Models.HistoryFocus, Eldelin.Broker.Api.VirtualHistoryPlayQuery>) by).Changed -= (DataSourceChangedDelegate) Delegate.CreateDelegate (typeof (DataSourceChangedDelegate), @as, typeof (Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type [] {typeof (object)}, null));
}
}

/// <summary>
/// Adapter exposing VirtualPeopleBrowser's selection members, which split tags into composer and
/// performer sets; none of the members can be written through the binding.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualPeopleBrowser
{
public static Value property_get_selection_composer_tags (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPeopleBrowser) by).property_selection_composer_tags);
}
public static Value property_get_selection_performer_tags (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPeopleBrowser) by).property_selection_performer_tags);
}
public static Value property_get_selection_is_banned_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPeopleBrowser) by).property_selection_is_banned_count);
}
public static Value property_get_selection_is_favorite_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPeopleBrowser) by).property_selection_is_favorite_count);
}
public static Value property_get_selection_editable_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPeopleBrowser) by).property_selection_editable_count);
}
public static Value property_get_selection_supports_composer_export (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPeopleBrowser) by).property_selection_supports_composer_export);
}
public static Value property_get_selection_supports_export (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPeopleBrowser) by).property_selection_supports_export);
}
public static Value property_get_selection_contains_library_items (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPeopleBrowser) by).property_selection_contains_library_items);
}
}

/// <summary>
/// Adapter for VirtualComposerBrowser: the same selection members as the people adapter plus stats,
/// each wrapped with MakeDynamic.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualComposerBrowser
{
public static Value property_get_stats (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualComposerBrowser) by).property_stats);
}
public static Value property_get_selection_composer_tags (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualComposerBrowser) by).property_selection_composer_tags);
}
public static Value property_get_selection_performer_tags (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualComposerBrowser) by).property_selection_performer_tags);
}
public static Value property_get_selection_is_banned_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualComposerBrowser) by).property_selection_is_banned_count);
}
public static Value property_get_selection_is_favorite_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualComposerBrowser) by).property_selection_is_favorite_count);
}
public static Value property_get_selection_editable_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualComposerBrowser) by).property_selection_editable_count);
}
public static Value property_get_selection_supports_composer_export (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualComposerBrowser) by).property_selection_supports_composer_export);
}
public static Value property_get_selection_supports_export (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualComposerBrowser) by).property_selection_supports_export);
}
public static Value property_get_selection_contains_library_items (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualComposerBrowser) by).property_selection_contains_library_items);
}
}

/// <summary>
/// Adapter for VirtualPerformerBrowser, member for member the same shape as the composer adapter
/// but cast to VirtualPerformerBrowser.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualPerformerBrowser
{
public static Value property_get_stats (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPerformerBrowser) by).property_stats);
}
public static Value property_get_selection_composer_tags (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPerformerBrowser) by).property_selection_composer_tags);
}
public static Value property_get_selection_performer_tags (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPerformerBrowser) by).property_selection_performer_tags);
}
public static Value property_get_selection_is_banned_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPerformerBrowser) by).property_selection_is_banned_count);
}
public static Value property_get_selection_is_favorite_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPerformerBrowser) by).property_selection_is_favorite_count);
}
public static Value property_get_selection_editable_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPerformerBrowser) by).property_selection_editable_count);
}
public static Value property_get_selection_supports_composer_export (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPerformerBrowser) by).property_selection_supports_composer_export);
}
public static Value property_get_selection_supports_export (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPerformerBrowser) by).property_selection_supports_export);
}
public static Value property_get_selection_contains_library_items (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualPerformerBrowser) by).property_selection_contains_library_items);
}
}

/// <summary>
/// Adapter for the closed VirtualBrowser over performer types, covering focus, the selected-items
/// method and change subscription.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualBrowser_bt_4l_Eldelin_Broker_Api_PerformerLite_c_Eldelin_Broker_Api_PerformerBase_c_Eldelin_Client_Models_PerformerFocus_c_Eldelin_Broker_Api_VirtualPerformerLiteQuery_l
{
public static Value property_get_focus (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualBrowser<Eldelin.Broker.Api.PerformerLite, Eldelin.Broker.Api.PerformerBase, Eldelin.Client.Models.PerformerFocus, Eldelin.Broker.Api.VirtualPerformerLiteQuery>) by).property_focus);
}
/// <summary>
/// Parameter type is Action&lt;IList&lt;PerformerBase&gt;&gt;; a lookup that finds nothing yields a
/// one-element array holding null.
/// </summary>
public static MethodBase[] method_get_selected_items ()
{
MethodBase[] @do = new MethodBase [1];
@do [0] = (MethodBase) typeof (VirtualBrowser<Eldelin.Broker.Api.PerformerLite, Eldelin.Broker.Api.PerformerBase, Eldelin.Client.Models.PerformerFocus, Eldelin.Broker.Api.VirtualPerformerLiteQuery>).GetMethod (
	"method_get_selected_items",
	BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
	null,
	new Type [] {typeof (Action<IList<Eldelin.Broker.Api.PerformerBase>>)},
	null);
return @do;
}
/// <summary>
/// Subscribes the Binding's Handler1 to this closed browser type's Changed event; a target of
/// another closed VirtualBrowser type fails the cast.
/// </summary>
public static void subscribe (Binding @as, Object by)
{
((VirtualBrowser<Eldelin.Broker.Api.PerformerLite, Eldelin.Broker.Api.PerformerBase, Eldelin.Client.Models.PerformerFocus, Eldelin.Broker.Api.VirtualPerformerLiteQuery>) by).Changed += (DataSourceChangedDelegate) Delegate.CreateDelegate (typeof (DataSourceChangedDelegate), @as, typeof (Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type [] {typeof (object)}, null));
}
public static void unsubscribe (Binding @as, Object by)
{
((VirtualBrowser<Eldelin.Broker.Api.PerformerLite, Eldelin.Broker.Api.PerformerBase, Eldelin.Client.Models.PerformerFocus, Eldelin.Broker.Api.VirtualPerformerLiteQuery>) by).Changed -= (DataSourceChangedDelegate) Delegate.CreateDelegate (typeof (DataSourceChangedDelegate), @as, typeof (Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type [] {typeof (object)}, null));
}
}

/// <summary>
/// Adapter for VirtualAlbumBrowser: stats plus the same selection members as the history adapter,
/// all read-only through the binding.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualAlbumBrowser
{
public static Value property_get_stats (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_stats);
}
public static Value property_get_selection_tags (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_selection_tags);
}
public static Value property_get_selection_not_is_hidden_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_selection_not_is_hidden_count);
}
public static Value property_get_selection_is_hidden_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_selection_is_hidden_count);
}
public static Value property_get_selection_is_banned_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_selection_is_banned_count);
}
public static Value property_get_selection_is_favorite_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_selection_is_favorite_count);
}
public static Value property_get_selection_editable_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_selection_editable_count);
}
public static Value property_get_selection_supports_add_to_library (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_selection_supports_add_to_library);
}
public static Value property_get_selection_supports_export (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_selection_supports_export);
}
public static Value property_get_selection_contains_library_items (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualAlbumBrowser) by).property_selection_contains_library_items);
}
}

/// <summary>
/// Adapter for the closed VirtualBrowser over album types; it mirrors the history and performer
/// generic adapters with album type arguments.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualBrowser_bt_4l_Eldelin_Broker_Api_AlbumLite_c_Eldelin_Broker_Api_AlbumBase_c_Eldelin_Client_Models_AlbumFocus_c_Eldelin_Broker_Api_VirtualAlbumLiteQuery_l
{
public static Value property_get_focus (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualBrowser<Eldelin.Broker.Api.AlbumLite, Eldelin.Broker.Api.AlbumBase, Eldelin.Client.Models.AlbumFocus, Eldelin.Broker.Api.VirtualAlbumLiteQuery>) by).property_focus);
}
/// <summary>
/// Matches the overload taking Action&lt;IList&lt;AlbumBase&gt;&gt;; a null entry in the returned
/// array means no such instance method was found.
/// </summary>
public static MethodBase[] method_get_selected_items ()
{
MethodBase[] @do = new MethodBase [1];
@do [0] = (MethodBase) typeof (VirtualBrowser<Eldelin.Broker.Api.AlbumLite, Eldelin.Broker.Api.AlbumBase, Eldelin.Client.Models.AlbumFocus, Eldelin.Broker.Api.VirtualAlbumLiteQuery>).GetMethod (
	"method_get_selected_items",
	BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
	null,
	new Type [] {typeof (Action<IList<Eldelin.Broker.Api.AlbumBase>>)},
	null);
return @do;
}
/// <summary>
/// Attaches Handler1 on the given Binding to Changed; every subscribe should be paired with an
/// unsubscribe on the same Binding so the event does not keep that Binding's handler attached.
/// </summary>
public static void subscribe (Binding @as, Object by)
{
((VirtualBrowser<Eldelin.Broker.Api.AlbumLite, Eldelin.Broker.Api.AlbumBase, Eldelin.Client.Models.AlbumFocus, Eldelin.Broker.Api.VirtualAlbumLiteQuery>) by).Changed += (DataSourceChangedDelegate) Delegate.CreateDelegate (typeof (DataSourceChangedDelegate), @as, typeof (Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type [] {typeof (object)}, null));
}
public static void unsubscribe (Binding @as, Object by)
{
((VirtualBrowser<Eldelin.Broker.Api.AlbumLite, Eldelin.Broker.Api.AlbumBase, Eldelin.Client.Models.AlbumFocus, Eldelin.Broker.Api.VirtualAlbumLiteQuery>) by).Changed -= (DataSourceChangedDelegate) Delegate.CreateDelegate (typeof (DataSourceChangedDelegate), @as, typeof (Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type [] {typeof (object)}, null));
}
}

/// <summary>
/// Adapter for VirtualWorkBrowser exposing stats and selection members; unlike the album and
/// history adapters it has no hidden-count or add-to-library getters.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualWorkBrowser
{
public static Value property_get_stats (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualWorkBrowser) by).property_stats);
}
public static Value property_get_selection_tags (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualWorkBrowser) by).property_selection_tags);
}
public static Value property_get_selection_is_banned_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualWorkBrowser) by).property_selection_is_banned_count);
}
public static Value property_get_selection_is_favorite_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualWorkBrowser) by).property_selection_is_favorite_count);
}
public static Value property_get_selection_editable_count (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualWorkBrowser) by).property_selection_editable_count);
}
public static Value property_get_selection_supports_export (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualWorkBrowser) by).property_selection_supports_export);
}
public static Value property_get_selection_contains_library_items (Binding @as, Object by)
{
return @as.MakeDynamic (((VirtualWorkBrowser) by).property_selection_contains_library_items);
}
}
