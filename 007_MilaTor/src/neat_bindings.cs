/*
 * Static adapter classes that let a dynamic binding runtime read properties, index into, call
 * methods on, and follow change events of a set of concrete model and API types. Every adapter
 * method receives the runtime's Binding as root and the target object as by, casts by to one
 * closed type, and forwards to a member of that type. Outgoing values are wrapped with
 * root.MakeDynamic, and incoming Values are converted with root.CoerceValue and cast before being
 * passed on. The MethodBase[] functions do not invoke anything: they return a one-element array
 * holding a reflection lookup, which the caller can use to invoke the method. Subscribe and
 * unsubscribe attach and detach root's Handler1 on a Changed event, so they must be called in
 * pairs on the same root and object.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using Zendazo.Runtime;
using QuameRio;
/// <summary>
/// Adapter for the closed generic ListDataSource&lt;AlbumLite&gt;; the class name spells out the
/// generic argument so each closed type gets its own adapter.
/// </summary>
public static class TypeAdapter_QuameRio_ListDataSource_bt_1l_Eldelin_Broker_Api_AlbumLite_l {
 public static Value property_get_count (Binding root, object by) {
  // The cast throws InvalidCastException if by is another type, and a null by fails on the member
  // access, so callers must pass a live ListDataSource<AlbumLite>.
  return root.MakeDynamic (((QuameRio.ListDataSource<Eldelin.Broker.Api.AlbumLite>)(by)).property_count);
 }

 public static MethodBase[] method_index_of () {
  // GetMethod searches public and non-public instance members for a method of this name accepting
  // one AlbumLite argument; if none matches, the array's single element is null rather than the
  // lookup throwing.
  return new MethodBase[] { typeof (QuameRio.ListDataSource<Eldelin.Broker.Api.AlbumLite>).GetMethod ("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (Eldelin.Broker.Api.AlbumLite)}, null) };
 }

 public static MethodBase[] constmethod_index_of () {
  // Performs the same lookup as the previous function, by name and by a single AlbumLite parameter
  // type, so both return an equivalent MethodBase.
  return new MethodBase[] { typeof (QuameRio.ListDataSource<Eldelin.Broker.Api.AlbumLite>).GetMethod ("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (Eldelin.Broker.Api.AlbumLite)}, null) };
 }

 public static Value subscript_get (Binding root, object by, Value key) {
  // The key is first converted to int by root.CoerceValue, then unboxed; the object returned must
  // therefore be a boxed int. For example, if the key converts to a boxed 2, the cast yields 2 and
  // the element from subscript_get(2) is wrapped by MakeDynamic.
  return root.MakeDynamic (((QuameRio.ListDataSource<Eldelin.Broker.Api.AlbumLite>)(by)).subscript_get ((int)root.CoerceValue (key, typeof (int))));
 }

 /// <summary>
 /// Builds a delegate of the event's type bound to root as the target and to Binding's instance
 /// method Handler1(object), which may be non-public, then adds it to Changed. If Handler1 cannot
 /// be found, GetMethod returns null and CreateDelegate throws, so no handler is attached.
 /// </summary>
 public static void subscribe (Binding root, object by) {
  ((QuameRio.ListDataSource<Eldelin.Broker.Api.AlbumLite>)(by)).Changed += (System.DataSourceChangedDelegate)(object)System.Delegate.CreateDelegate (typeof (System.DataSourceChangedDelegate), root, typeof (Zendazo.Runtime.Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
 }

 /// <summary>
 /// A fresh delegate is created here rather than reusing one stored at subscribe time; removal
 /// still works because .NET delegates compare equal when target and method match, so this detaches
 /// the handler added for the same root.
 /// </summary>
 public static void unsubscribe (Binding root, object by) {
  ((QuameRio.ListDataSource<Eldelin.Broker.Api.AlbumLite>)(by)).Changed -= (System.DataSourceChangedDelegate)(object)System.Delegate.CreateDelegate (typeof (System.DataSourceChangedDelegate), root, typeof (Zendazo.Runtime.Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
 }
}
/// <summary>
/// Adapter for SearchResults: one read-only getter per result category, plus change subscription.
/// There are no setters, so the binding layer can only read these collections.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_SearchResults {
 public static Value property_get_works (Binding root, object by) {
  // Each getter hands the raw property value to MakeDynamic; this getter and the others below do
  // not copy or filter it.
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Works);
 }

 public static Value property_get_tracks (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Tracks);
 }

 public static Value property_get_tags (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Tags);
 }

 public static Value property_get_production (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Production);
 }

 public static Value property_get_playlists (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Playlists);
 }

 public static Value property_get_performers (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Performers);
 }

 public static Value property_get_labels (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Labels);
 }

 public static Value property_get_genres (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Genres);
 }

 public static Value property_get_composers (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Composers);
 }

 public static Value property_get_artists (Binding root, object by) {
  // The exposed name artists reads the MainPerformers property; the binding-side key and the C#
  // property name differ here, unlike the other getters in this class.
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).MainPerformers);
 }

 public static Value property_get_albums (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Broker.Api.SearchResults)(by)).Albums);
 }

 public static void subscribe (Binding root, object by) {
  ((Eldelin.Broker.Api.SearchResults)(by)).Changed += (System.Action<Eldelin.Broker.Api.SearchResults>)(object)System.Delegate.CreateDelegate (typeof (System.Action<Eldelin.Broker.Api.SearchResults>), root, typeof (Zendazo.Runtime.Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
 }

 public static void unsubscribe (Binding root, object by) {
  ((Eldelin.Broker.Api.SearchResults)(by)).Changed -= (System.Action<Eldelin.Broker.Api.SearchResults>)(object)System.Delegate.CreateDelegate (typeof (System.Action<Eldelin.Broker.Api.SearchResults>), root, typeof (Zendazo.Runtime.Binding).GetMethod ("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (object) }, null));
 }
}
/// <summary>
/// Adapter for DataList&lt;AlbumLite&gt;; it exposes only IsLoading, and it has no subscription
/// pair, so this adapter attaches no change notification to the object.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_DataList_bt_1l_Eldelin_Broker_Api_AlbumLite_l {
 public static Value property_get_is_loading (Binding root, object by) {
  // IsLoading is read at call time; the value is not cached, so repeated reads reflect the
  // object's current state.
  return root.MakeDynamic (((Eldelin.Broker.Api.DataList<Eldelin.Broker.Api.AlbumLite>)(by)).IsLoading);
 }
}
/// <summary>
/// Adapter for RevertPerformerEdit. The Revert and Many edit adapters that follow share this exact
/// shape: discard and save lookups, keyed property get/set, and keyed subscript get/set; only the
/// model type and the element type of save's list change.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_RevertPerformerEdit {
 public static MethodBase[] method_discard () {
  // The empty Type array restricts the match to a method_discard that takes no parameters.
  return new MethodBase[] { typeof (Eldelin.Client.Models.RevertPerformerEdit).GetMethod ("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }

 public static MethodBase[] method_save () {
  // The lookup selects method_save by its single IList<PerformerBase> parameter; the caller must
  // supply such a list when invoking the returned method.
  return new MethodBase[] { typeof (Eldelin.Client.Models.RevertPerformerEdit).GetMethod ("method_save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.PerformerBase>)}, null) };
 }

 public static Value property_get (Binding root, object by, string key) {
  // The property name arrives as a plain string rather than a Value, so no coercion is applied to
  // the key; the model's property_get decides what each key returns.
  return root.MakeDynamic (((Eldelin.Client.Models.RevertPerformerEdit)(by)).property_get (key));
 }

 public static void property_set (Binding root, object by, string key, Value val) {
  ((Eldelin.Client.Models.RevertPerformerEdit)(by)).property_set (key, (string)root.CoerceValue (val, typeof (string)));
 }

 public static Value subscript_get (Binding root, object by, Value key) {
  // Unlike the list adapter's integer index, subscript keys here are coerced to string, so a
  // numeric key reaches subscript_get as its string form as produced by CoerceValue.
  return root.MakeDynamic (((Eldelin.Client.Models.RevertPerformerEdit)(by)).subscript_get ((string)root.CoerceValue (key, typeof (string))));
 }

 public static void subscript_set (Binding root, object by, Value key, Value val) {
  ((Eldelin.Client.Models.RevertPerformerEdit)(by)).subscript_set ((string)root.CoerceValue (key, typeof (string)), (string)root.CoerceValue (val, typeof (string)));
 }
}
/// <summary>
/// Same shape as the performer adapter, specialised to RevertTrackEdit, with save taking
/// IList&lt;TrackBase&gt;.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_RevertTrackEdit {
 public static MethodBase[] method_discard () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.RevertTrackEdit).GetMethod ("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }

 public static MethodBase[] method_save () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.RevertTrackEdit).GetMethod ("method_save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.TrackBase>)}, null) };
 }

 public static Value property_get (Binding root, object by, string key) {
  return root.MakeDynamic (((Eldelin.Client.Models.RevertTrackEdit)(by)).property_get (key));
 }

 public static void property_set (Binding root, object by, string key, Value val) {
  ((Eldelin.Client.Models.RevertTrackEdit)(by)).property_set (key, (string)root.CoerceValue (val, typeof (string)));
 }

 public static Value subscript_get (Binding root, object by, Value key) {
  return root.MakeDynamic (((Eldelin.Client.Models.RevertTrackEdit)(by)).subscript_get ((string)root.CoerceValue (key, typeof (string))));
 }

 public static void subscript_set (Binding root, object by, Value key, Value val) {
  ((Eldelin.Client.Models.RevertTrackEdit)(by)).subscript_set ((string)root.CoerceValue (key, typeof (string)), (string)root.CoerceValue (val, typeof (string)));
 }
}
/// <summary>
/// Same shape for RevertAlbumEdit; save takes IList&lt;AlbumBase&gt;.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_RevertAlbumEdit {
 public static MethodBase[] method_discard () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.RevertAlbumEdit).GetMethod ("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }

 public static MethodBase[] method_save () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.RevertAlbumEdit).GetMethod ("method_save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.AlbumBase>)}, null) };
 }

 public static Value property_get (Binding root, object by, string key) {
  return root.MakeDynamic (((Eldelin.Client.Models.RevertAlbumEdit)(by)).property_get (key));
 }

 public static void property_set (Binding root, object by, string key, Value val) {
  ((Eldelin.Client.Models.RevertAlbumEdit)(by)).property_set (key, (string)root.CoerceValue (val, typeof (string)));
 }

 public static Value subscript_get (Binding root, object by, Value key) {
  return root.MakeDynamic (((Eldelin.Client.Models.RevertAlbumEdit)(by)).subscript_get ((string)root.CoerceValue (key, typeof (string))));
 }

 public static void subscript_set (Binding root, object by, Value key, Value val) {
  ((Eldelin.Client.Models.RevertAlbumEdit)(by)).subscript_set ((string)root.CoerceValue (key, typeof (string)), (string)root.CoerceValue (val, typeof (string)));
 }
}
/// <summary>
/// Same shape for RevertWorkEdit; save takes IList&lt;WorkBase&gt;.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_RevertWorkEdit {
 public static MethodBase[] method_discard () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.RevertWorkEdit).GetMethod ("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }

 public static MethodBase[] method_save () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.RevertWorkEdit).GetMethod ("method_save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.WorkBase>)}, null) };
 }

 public static Value property_get (Binding root, object by, string key) {
  return root.MakeDynamic (((Eldelin.Client.Models.RevertWorkEdit)(by)).property_get (key));
 }

 public static void property_set (Binding root, object by, string key, Value val) {
  ((Eldelin.Client.Models.RevertWorkEdit)(by)).property_set (key, (string)root.CoerceValue (val, typeof (string)));
 }

 public static Value subscript_get (Binding root, object by, Value key) {
  return root.MakeDynamic (((Eldelin.Client.Models.RevertWorkEdit)(by)).subscript_get ((string)root.CoerceValue (key, typeof (string))));
 }

 public static void subscript_set (Binding root, object by, Value key, Value val) {
  ((Eldelin.Client.Models.RevertWorkEdit)(by)).subscript_set ((string)root.CoerceValue (key, typeof (string)), (string)root.CoerceValue (val, typeof (string)));
 }
}
/// <summary>
/// Same shape for ManyAlbumEdit; the signatures match RevertAlbumEdit's, including the
/// IList&lt;AlbumBase&gt; argument to save.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ManyAlbumEdit {
 public static MethodBase[] method_discard () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.ManyAlbumEdit).GetMethod ("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }

 public static MethodBase[] method_save () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.ManyAlbumEdit).GetMethod ("method_save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.AlbumBase>)}, null) };
 }

 public static Value property_get (Binding root, object by, string key) {
  return root.MakeDynamic (((Eldelin.Client.Models.ManyAlbumEdit)(by)).property_get (key));
 }

 public static void property_set (Binding root, object by, string key, Value val) {
  ((Eldelin.Client.Models.ManyAlbumEdit)(by)).property_set (key, (string)root.CoerceValue (val, typeof (string)));
 }

 public static Value subscript_get (Binding root, object by, Value key) {
  return root.MakeDynamic (((Eldelin.Client.Models.ManyAlbumEdit)(by)).subscript_get ((string)root.CoerceValue (key, typeof (string))));
 }

 public static void subscript_set (Binding root, object by, Value key, Value val) {
  ((Eldelin.Client.Models.ManyAlbumEdit)(by)).subscript_set ((string)root.CoerceValue (key, typeof (string)), (string)root.CoerceValue (val, typeof (string)));
 }
}
/// <summary>
/// Same shape for ManyWorkEdit, with save taking IList&lt;WorkBase&gt;.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ManyWorkEdit {
 public static MethodBase[] method_discard () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.ManyWorkEdit).GetMethod ("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }

 public static MethodBase[] method_save () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.ManyWorkEdit).GetMethod ("method_save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.WorkBase>)}, null) };
 }

 public static Value property_get (Binding root, object by, string key) {
  return root.MakeDynamic (((Eldelin.Client.Models.ManyWorkEdit)(by)).property_get (key));
 }

 public static void property_set (Binding root, object by, string key, Value val) {
  ((Eldelin.Client.Models.ManyWorkEdit)(by)).property_set (key, (string)root.CoerceValue (val, typeof (string)));
 }

 public static Value subscript_get (Binding root, object by, Value key) {
  return root.MakeDynamic (((Eldelin.Client.Models.ManyWorkEdit)(by)).subscript_get ((string)root.CoerceValue (key, typeof (string))));
 }

 public static void subscript_set (Binding root, object by, Value key, Value val) {
  ((Eldelin.Client.Models.ManyWorkEdit)(by)).subscript_set ((string)root.CoerceValue (key, typeof (string)), (string)root.CoerceValue (val, typeof (string)));
 }
}
/// <summary>
/// Same shape for ManyTrackEdit, with save taking IList&lt;TrackBase&gt;.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_ManyTrackEdit {
 public static MethodBase[] method_discard () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.ManyTrackEdit).GetMethod ("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }

 public static MethodBase[] method_save () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.ManyTrackEdit).GetMethod ("method_save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.TrackBase>)}, null) };
 }

 public static Value property_get (Binding root, object by, string key) {
  return root.MakeDynamic (((Eldelin.Client.Models.ManyTrackEdit)(by)).property_get (key));
 }

 public static void property_set (Binding root, object by, string key, Value val) {
  ((Eldelin.Client.Models.ManyTrackEdit)(by)).property_set (key, (string)root.CoerceValue (val, typeof (string)));
 }

 public static Value subscript_get (Binding root, object by, Value key) {
  return root.MakeDynamic (((Eldelin.Client.Models.ManyTrackEdit)(by)).subscript_get ((string)root.CoerceValue (key, typeof (string))));
 }

 public static void subscript_set (Binding root, object by, Value key, Value val) {
  ((Eldelin.Client.Models.ManyTrackEdit)(by)).subscript_set ((string)root.CoerceValue (key, typeof (string)), (string)root.CoerceValue (val, typeof (string)));
 }
}
/// <summary>
/// Adapter for MultiAlbumEdit: a fixed set of named getters rather than a string-keyed
/// property_get, plus discard, save and load lookups. No setters are generated, so binding-side
/// writes cannot replace these members through this adapter.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_MultiAlbumEdit {
 public static Value property_get_performance_grouping (Binding root, object by) {
  // Reads the property_performance_grouping member and wraps it; whatever object it holds is
  // returned as is.
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_performance_grouping);
 }

 public static Value property_get_type (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_type);
 }

 public static Value property_get_credits (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_credits);
 }

 public static Value property_get_main_performers (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_main_performers);
 }

 public static Value property_get_labels (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_labels);
 }

 public static Value property_get_genres (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_genres);
 }

 public static Value property_get_is_hidden (Binding root, object by) {
  // The boolean-named flags from is_hidden through is_compilation are each read from their own
  // property_is_* member and wrapped the same way.
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_is_hidden);
 }

 public static Value property_get_is_explicit (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_is_explicit);
 }

 public static Value property_get_is_pick (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_is_pick);
 }

 public static Value property_get_is_bootleg (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_is_bootleg);
 }

 public static Value property_get_is_live (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_is_live);
 }

 public static Value property_get_is_compilation (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_is_compilation);
 }

 public static Value property_get_recording_end_date (Binding root, object by) {
  // The four date getters read separate members; this adapter does not check that
  // recording_end_date falls after recording_start_date.
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_recording_end_date);
 }

 public static Value property_get_recording_start_date (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_recording_start_date);
 }

 public static Value property_get_release_date (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_release_date);
 }

 public static Value property_get_original_release_date (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_original_release_date);
 }

 public static Value property_get_country (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_country);
 }

 public static Value property_get_performed_by (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_performed_by);
 }

 public static Value property_get_version (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiAlbumEdit)(by)).property_version);
 }

 public static MethodBase[] method_discard () {
  return new MethodBase[] { typeof (Eldelin.Client.Models.MultiAlbumEdit).GetMethod ("method_discard", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }

 public static MethodBase[] method_save () {
  // Unlike the Revert and Many edits, MultiAlbumEdit's method_save is looked up with no
  // parameters, so the albums being edited must already be held by the object.
  return new MethodBase[] { typeof (Eldelin.Client.Models.MultiAlbumEdit).GetMethod ("method_save", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }

 public static MethodBase[] method_load () {
  // method_load is matched by two parameters, an IList<AlbumBase> and an Action<string>; a method
  // with either type changed no longer matches and the array holds null.
  return new MethodBase[] { typeof (Eldelin.Client.Models.MultiAlbumEdit).GetMethod ("method_load", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof (System.Collections.Generic.IList<Eldelin.Broker.Api.AlbumBase>), typeof (System.Action<string>)}, null) };
 }
}
/// <summary>
/// Adapter for MultiEditRefUnit&lt;PerformanceGrouping&gt;: validity and change flags, a readable
/// and writable value, and a revert lookup.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_MultiEditRefUnit_bt_1l_Eldelin_Broker_Api_PerformanceGrouping_l {
 public static Value property_get_is_valid (Binding root, object by) {
  // is_valid and changed are exposed read-only; only value has a setter in this adapter.
  return root.MakeDynamic (((Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.PerformanceGrouping>)(by)).property_is_valid);
 }

 public static Value property_get_changed (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.PerformanceGrouping>)(by)).property_changed);
 }

 public static Value property_get_value (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.PerformanceGrouping>)(by)).property_value);
 }

 public static void property_set_value (Binding root, object by, Value val) {
  ((Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.PerformanceGrouping>)(by)).property_value = (Eldelin.Broker.Api.PerformanceGrouping)root.CoerceValue (val, typeof (Eldelin.Broker.Api.PerformanceGrouping));
 }

 public static MethodBase[] method_revert () {
  // method_revert is matched with no parameters, like discard on the edit models.
  return new MethodBase[] { typeof (Eldelin.Client.Models.MultiEditRefUnit<Eldelin.Broker.Api.PerformanceGrouping>).GetMethod ("method_revert", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }
}
/// <summary>
/// Adapter for MultiEditValUnit&lt;AlbumType&gt;, with the same members as the ref-unit adapter
/// above.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_MultiEditValUnit_bt_1l_Eldelin_Broker_Api_AlbumType_l {
 public static Value property_get_is_valid (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiEditValUnit<Eldelin.Broker.Api.AlbumType>)(by)).property_is_valid);
 }

 public static Value property_get_changed (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiEditValUnit<Eldelin.Broker.Api.AlbumType>)(by)).property_changed);
 }

 public static Value property_get_value (Binding root, object by) {
  return root.MakeDynamic (((Eldelin.Client.Models.MultiEditValUnit<Eldelin.Broker.Api.AlbumType>)(by)).property_value);
 }

 public static void property_set_value (Binding root, object by, Value val) {
  ((Eldelin.Client.Models.MultiEditValUnit<Eldelin.Broker.Api.AlbumType>)(by)).property_value = (Eldelin.Broker.Api.AlbumType)root.CoerceValue (val, typeof (Eldelin.Broker.Api.AlbumType));
 }

 public static MethodBase[] method_revert () {
  // Looks up the parameterless method_revert on the closed MultiEditValUnit<AlbumType>; the result
  // is a null element if that instance method is absent.
  return new MethodBase[] { typeof (Eldelin.Client.Models.MultiEditValUnit<Eldelin.Broker.Api.AlbumType>).GetMethod ("method_revert", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] {  }, null) };
 }
}
