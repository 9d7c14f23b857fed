/*
 * Binds ConfirmationAlbum to the runtime. Values flow out through MakeDynamic, and the single
 * writable value flows in through CoerceValue. Callable behaviour is handed over as MethodBase
 * arrays found by name and exact parameter types. Subscribe and unsubscribe bind the binding's
 * Handler1 as an Action<ConfirmationAlbum>, so album changes reach that binding.
 */
using Zendazo.Runtime;
using System;
using System.Reflection;

public static class TypeAdapter_Eldelin_Client_Models_ConfirmationAlbum
  {
    /// <summary>
    /// Getters read the album's property_ members directly and wrap them unchanged.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_tracks(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationAlbum)by).property_tracks); }
    public static Zendazo.Runtime.Value property_get_files(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationAlbum)by).property_files); }
    public static Zendazo.Runtime.Value property_get_selected_edition(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationAlbum)by).property_selected_edition); }
    public static Zendazo.Runtime.Value property_get_selected_index(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationAlbum)by).property_selected_index); }
    public static Zendazo.Runtime.Value property_get_all_editions(Zendazo.Runtime.Binding @as, object by) { return @as.MakeDynamic(((Eldelin.Client.Models.ConfirmationAlbum)by).property_all_editions); }
    /// <summary>
    /// Only the selected index is writable here. The coerced value is unboxed to int, so null
    /// throws NullReferenceException and a boxed long or double throws InvalidCastException; this
    /// adapter does no range check.
    /// </summary>
    public static void property_set_selected_index(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) { ((Eldelin.Client.Models.ConfirmationAlbum)by).property_selected_index = (int)@as.CoerceValue(@do, typeof(int)); }
    /// <summary>
    /// Matches only an instance method_commit whose sole parameter is Action&lt;string&gt;; m[0] is
    /// null if the signature differs.
    /// </summary>
    public static MethodBase[] method_commit() { var m = new MethodBase[1]; m[0] = typeof(Eldelin.Client.Models.ConfirmationAlbum).GetMethod("method_commit", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(System.Action<System.String>) }, null); return m; }
    /// <summary>
    /// The empty type array selects the parameterless method_add_blank_row.
    /// </summary>
    public static MethodBase[] method_add_blank_row() { var m = new MethodBase[1]; m[0] = typeof(Eldelin.Client.Models.ConfirmationAlbum).GetMethod("method_add_blank_row", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] {  }, null); return m; }
    /// <summary>
    /// The signature (ConfirmationFile, int) must match exactly for GetMethod to find the method.
    /// </summary>
    public static MethodBase[] method_move_file() { var m = new MethodBase[1]; m[0] = typeof(Eldelin.Client.Models.ConfirmationAlbum).GetMethod("method_move_file", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(Eldelin.Client.Models.ConfirmationFile),typeof(System.Int32) }, null); return m; }
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) { ((Eldelin.Client.Models.ConfirmationAlbum)by).Changed += (Action<Eldelin.Client.Models.ConfirmationAlbum>)Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.ConfirmationAlbum>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)); }
    /// <summary>
    /// Removes one matching delegate, because delegates with the same target and method compare
    /// equal.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) { ((Eldelin.Client.Models.ConfirmationAlbum)by).Changed -= (Action<Eldelin.Client.Models.ConfirmationAlbum>)Delegate.CreateDelegate(typeof(Action<Eldelin.Client.Models.ConfirmationAlbum>), @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof(object) }, null)); }
  }
