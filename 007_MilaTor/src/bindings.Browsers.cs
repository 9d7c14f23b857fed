public static class TypeAdapter_Eldelin_Client_Models_VirtualBrowser_bt_4l_Eldelin_Broker_Api_WorkLite_c_Eldelin_Broker_Api_WorkBase_c_Eldelin_Client_Models_WorkFocus_c_Eldelin_Broker_Api_VirtualWorkLiteQuery_l {
    /// <summary>
    /// Casting `by` to the exact closed generic type means a model built with other type arguments,
    /// or any other object, throws InvalidCastException here rather than yielding a Value. A null
    /// `by` fails on the member read.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_focus(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualBrowser<Eldelin.Broker.Api.WorkLite, Eldelin.Broker.Api.WorkBase, Eldelin.Client.Models.WorkFocus, Eldelin.Broker.Api.VirtualWorkLiteQuery>)by).property_focus));
    }

    /// <summary>
    /// Takes no Binding or target because it only finds the method's metadata; the runtime supplies
    /// the instance when it invokes the result.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_items() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        // The lookup matches only an overload whose single parameter is exactly
        // `Action<IList<WorkBase>>`, so results come back through a callback typed on the second
        // type argument, not the first. Type.GetMethod returns null when nothing matches, which
        // leaves res[0] null rather than throwing. The repeated flags include NonPublic, so
        // private and internal instance methods are found too.
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowser<Eldelin.Broker.Api.WorkLite, Eldelin.Broker.Api.WorkBase, Eldelin.Client.Models.WorkFocus, Eldelin.Broker.Api.VirtualWorkLiteQuery>).GetMethod("method_get_selected_items", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Action<System.Collections.Generic.IList<Eldelin.Broker.Api.WorkBase>>)}, null);;
        return res;

    }

    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.VirtualBrowser<Eldelin.Broker.Api.WorkLite, Eldelin.Broker.Api.WorkBase, Eldelin.Client.Models.WorkFocus, Eldelin.Broker.Api.VirtualWorkLiteQuery>)by).Changed += (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.VirtualBrowser<Eldelin.Broker.Api.WorkLite, Eldelin.Broker.Api.WorkBase, Eldelin.Client.Models.WorkFocus, Eldelin.Broker.Api.VirtualWorkLiteQuery>)by).Changed -= (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

}
/// <summary>
/// Has only read-only getters and no subscribe pair, so any change notification for these values
/// reaches a Binding through whichever adapter subscribes to the same object's `Changed` event.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualTrackBrowser {
    /// <summary>
    /// Same pattern as every getter here: cast, read the underlying `property_` member, box it to
    /// object, and let MakeDynamic turn it into a runtime Value. Boxing happens before MakeDynamic,
    /// so value types such as counts or flags arrive as boxed objects.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_stats(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_stats));
    }

    /// <summary>
    /// Returns the underlying `property_selection_tags` object as is; whether the Value keeps a
    /// live reference or a snapshot depends on MakeDynamic.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_selection_tags(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_selection_tags));
    }

    /// <summary>
    /// Reads the count directly from the model on each call; nothing is cached in the adapter, so a
    /// stale reading can only come from the model itself.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_selection_not_is_hidden_count(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_selection_not_is_hidden_count));
    }

    /// <summary>
    /// Paired with the `not_is_hidden` getter above; the adapter does not check that the two add up
    /// to any total.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_selection_is_hidden_count(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_selection_is_hidden_count));
    }

    public static Zendazo.Runtime.Value property_get_selection_is_banned_count(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_selection_is_banned_count));
    }

    public static Zendazo.Runtime.Value property_get_selection_is_favorite_count(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_selection_is_favorite_count));
    }

    /// <summary>
    /// The runtime name ends in `_editable_count` while the read member is
    /// `property_selection_editable_count`; the adapter maps one to the other purely by this code,
    /// not by naming rules.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_selection_editable_count(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_selection_editable_count));
    }

    /// <summary>
    /// The returned value is whatever type the model member has; the adapter does no conversion
    /// beyond boxing.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_selection_supports_add_to_library(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_selection_supports_add_to_library));
    }

    public static Zendazo.Runtime.Value property_get_selection_supports_export(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_selection_supports_export));
    }

    public static Zendazo.Runtime.Value property_get_selection_contains_library_items(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualTrackBrowser)by).property_selection_contains_library_items));
    }

}
/// <summary>
/// Mirrors the adapter at the top of the document for the track-typed browser, with the same four
/// members and the same lookup flags.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualBrowser_bt_4l_Eldelin_Broker_Api_TrackLite_c_Eldelin_Broker_Api_TrackBase_c_Eldelin_Client_Models_TrackFocus_c_Eldelin_Broker_Api_VirtualTrackLiteQuery_l {
    /// <summary>
    /// The cast targets the closed type with TrackLite, TrackBase, TrackFocus and
    /// VirtualTrackLiteQuery; an object of the work-typed closed type fails this cast even though
    /// both come from the same generic definition.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_focus(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualBrowser<Eldelin.Broker.Api.TrackLite, Eldelin.Broker.Api.TrackBase, Eldelin.Client.Models.TrackFocus, Eldelin.Broker.Api.VirtualTrackLiteQuery>)by).property_focus));
    }

    /// <summary>
    /// Each closed generic type has its own MethodInfo, so this lookup runs against the track-typed
    /// type and cannot reuse the work-typed result.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_items() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        // Matches only an overload taking `Action<IList<TrackBase>>`; with a different callback
        // type in the model, res[0] is null.
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowser<Eldelin.Broker.Api.TrackLite, Eldelin.Broker.Api.TrackBase, Eldelin.Client.Models.TrackFocus, Eldelin.Broker.Api.VirtualTrackLiteQuery>).GetMethod("method_get_selected_items", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Action<System.Collections.Generic.IList<Eldelin.Broker.Api.TrackBase>>)}, null);;
        return res;

    }

    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.VirtualBrowser<Eldelin.Broker.Api.TrackLite, Eldelin.Broker.Api.TrackBase, Eldelin.Client.Models.TrackFocus, Eldelin.Broker.Api.VirtualTrackLiteQuery>)by).Changed += (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.VirtualBrowser<Eldelin.Broker.Api.TrackLite, Eldelin.Broker.Api.TrackBase, Eldelin.Client.Models.TrackFocus, Eldelin.Broker.Api.VirtualTrackLiteQuery>)by).Changed -= (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

}
/// <summary>
/// Covers the non-generic base type, so its getters and method lookups work for any subclass
/// instance the runtime passes as `by`.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_VirtualBrowserBase {
    /// <summary>
    /// Reads the CLR property `SelectedCount`, not a `property_`-prefixed member as in the subclass
    /// adapters; the runtime name is still `selected_count`.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_selected_count(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualBrowserBase)by).SelectedCount));
    }

    /// <summary>
    /// Exposes `Loading` as a read-only Value; there is no matching setter, so the runtime cannot
    /// change it through this adapter.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_loading(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualBrowserBase)by).Loading));
    }

    public static Zendazo.Runtime.Value property_get_is_custom(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualBrowserBase)by).IsCustom));
    }

    /// <summary>
    /// `Count` and `SelectedCount` are read separately; the adapter does not relate them.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_count(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualBrowserBase)by).Count));
    }

    /// <summary>
    /// Only `AllSelected` has both a getter and the setter below in this adapter.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_all_selected(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.VirtualBrowserBase)by).AllSelected));
    }

    /// <summary>
    /// CoerceValue is asked for a bool, then the result goes through `(bool)(object)`, which
    /// unboxes; if coercion yields null or a non-bool, the unbox throws. For example, a Value
    /// coerced to boxed true sets `AllSelected = true` on the cast model.
    /// </summary>
    public static void property_set_all_selected(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do) {
        ((Eldelin.Client.Models.VirtualBrowserBase)by).AllSelected = (bool)(object) @as.CoerceValue(@do, typeof(bool));
                    }

    /// <summary>
    /// The method lookups below share one shape: one element, exact parameter types, instance
    /// methods public or not.
    /// </summary>
    public static System.Reflection.MethodBase[] method_select_toggle() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        // The parameter list `(object, bool)` selects only the two-argument overload; a
        // `SelectToggle(object)` overload would not be returned.
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("SelectToggle", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object), typeof(bool)}, null);;


        return res;

    }

    /// <summary>
    /// The three-element list `(object, object, bool)` must match in order, so overloads with the
    /// same types in another order are not picked.
    /// </summary>
    public static System.Reflection.MethodBase[] method_select_range() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("SelectRange", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object), typeof(object), typeof(bool)}, null);;
        return res;

    }

    /// <summary>
    /// An empty Type array matches only the parameterless overload of `SelectNone`.
    /// </summary>
    public static System.Reflection.MethodBase[] method_select_none() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("SelectNone", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;


        return res;

    }

    /// <summary>
    /// Parameterless lookup, as with `SelectNone`; the async counterpart further down is a separate
    /// method that takes a callback.
    /// </summary>
    public static System.Reflection.MethodBase[] method_select_all() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("SelectAll", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;


        return res;

    }

    /// <summary>
    /// Finds the parameterless `Refresh`; an overload with arguments would not match.
    /// </summary>
    public static System.Reflection.MethodBase[] method_refresh() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("Refresh", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;


        return res;

    }

    /// <summary>
    /// The lookup needs the exact three parameters `(IJumpTo, string, Action&lt;int&gt;)`; an int
    /// result reaches the caller through the callback, not a return value.
    /// </summary>
    public static System.Reflection.MethodBase[] method_jump_to() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("JumpTo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(Eldelin.Client.Models.IJumpTo), typeof(string), typeof(System.Action<int>)}, null);;
        return res;

    }

    /// <summary>
    /// Parameterless lookup; the adapter does not check what state the model is in before the
    /// runtime invokes it.
    /// </summary>
    public static System.Reflection.MethodBase[] method_discard() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("Discard", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;


        return res;

    }

    /// <summary>
    /// Differs from `SelectToggle` by a trailing `System.Action`, so the two lookups never return
    /// the same method.
    /// </summary>
    public static System.Reflection.MethodBase[] method_async_select_toggle() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("AsyncSelectToggle", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object), typeof(bool), typeof(System.Action)}, null);;

        return res;

    }

    /// <summary>
    /// Four parameters `(object, object, bool, Action)`; this is the range form of the toggle
    /// lookup above, with the completion callback added last.
    /// </summary>
    public static System.Reflection.MethodBase[] method_async_select_range() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("AsyncSelectRange", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object), typeof(object), typeof(bool), typeof(System.Action)}, null);;

        return res;

    }

    /// <summary>
    /// Only the `Action` parameter is matched; the synchronous `SelectNone` lookup above uses an
    /// empty list instead.
    /// </summary>
    public static System.Reflection.MethodBase[] method_async_select_none() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("AsyncSelectNone", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Action)}, null);;

        return res;

    }

    /// <summary>
    /// Same single-`Action` signature as `AsyncSelectNone`; the adapter only finds the method and
    /// does not invoke it.
    /// </summary>
    public static System.Reflection.MethodBase[] method_async_select_all() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("AsyncSelectAll", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Action)}, null);;

        return res;

    }

    /// <summary>
    /// `(string, Action&lt;int&gt;)` is `JumpTo`'s signature without its leading `IJumpTo`; the two
    /// lookups are separate methods.
    /// </summary>
    public static System.Reflection.MethodBase[] method_alpha_nav_jump_to() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("AlphaNavJumpTo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<int>)}, null);;

        return res;

    }

    /// <summary>
    /// The callback type `Action&lt;AlphaNavResponse&gt;` must match exactly; a callback on a base
    /// or derived type of AlphaNavResponse would not match.
    /// </summary>
    public static System.Reflection.MethodBase[] method_alpha_nav_get_list() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.VirtualBrowserBase).GetMethod("AlphaNavGetList", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<Eldelin.Client.Models.AlphaNavResponse>)}, null);;

        return res;

    }

}
/// <summary>
/// Adapter for a Browser whose third type argument is its own nested `Element` type; it adds
/// selected-element lookups to the focus, selected-items and event members.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_CreditRoleLite_c_Eldelin_Client_Models_CreditRoleFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_CreditRoleLite_c_Eldelin_Client_Models_CreditRoleFocus_l_l {
    /// <summary>
    /// The cast names `Browser&lt;CreditRoleLite, CreditRoleFocus&gt;.Element` in full, so the
    /// object must be the three-argument closed type with exactly that nested element type.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_focus(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus>.Element>)by).property_focus));
    }

    /// <summary>
    /// Unlike the VirtualBrowser adapters, the callback here is typed on the first type argument,
    /// `Action&lt;IList&lt;CreditRoleLite&gt;&gt;`.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_items() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus>.Element>).GetMethod("method_get_selected_items", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Action<System.Collections.Generic.IList<Eldelin.Broker.Api.CreditRoleLite>>)}, null);;


        return res;

    }

    /// <summary>
    /// Registered under the runtime name `method_get_selected_elements`, yet it looks up the model
    /// member named `constmethod_get_selected_elements`.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_elements() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        // Empty parameter list: only a parameterless `constmethod_get_selected_elements` matches.
        res[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus>.Element>).GetMethod("constmethod_get_selected_elements", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;

        return res;

    }

    /// <summary>
    /// Performs the same lookup as the method above and returns an equal one-element array, so both
    /// runtime names reach the same model member.
    /// </summary>
    public static System.Reflection.MethodBase[] constmethod_get_selected_elements() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus>.Element>).GetMethod("constmethod_get_selected_elements", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;

        return res;

    }

    /// <summary>
    /// Same `Changed` and `Handler1` wiring as the virtual browser adapters, cast to the
    /// credit-role closed type.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus>.Element>)by).Changed += (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.CreditRoleLite, Eldelin.Client.Models.CreditRoleFocus>.Element>)by).Changed -= (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

}
/// <summary>
/// Same structure as the credit-role adapter, closed over LabelLite and LabelFocus instead.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_LabelLite_c_Eldelin_Client_Models_LabelFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_LabelLite_c_Eldelin_Client_Models_LabelFocus_l_l {
    /// <summary>
    /// An object of the credit-role or place closed type fails this cast; each closed Browser type
    /// needs its own adapter.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_focus(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus>.Element>)by).property_focus));
    }

    /// <summary>
    /// Matches only a callback of `Action&lt;IList&lt;LabelLite&gt;&gt;`, with the element type
    /// taken from the first type argument.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_items() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus>.Element>).GetMethod("method_get_selected_items", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Action<System.Collections.Generic.IList<Eldelin.Broker.Api.LabelLite>>)}, null);;


        return res;

    }

    /// <summary>
    /// Looks up `constmethod_get_selected_elements` with no parameters, as the credit-role adapter
    /// does.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_elements() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus>.Element>).GetMethod("constmethod_get_selected_elements", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;

        return res;

    }

    /// <summary>
    /// Returns the same MethodInfo as the member above, so either runtime name invokes one model
    /// method.
    /// </summary>
    public static System.Reflection.MethodBase[] constmethod_get_selected_elements() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus>.Element>).GetMethod("constmethod_get_selected_elements", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;

        return res;

    }

    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus>.Element>)by).Changed += (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.LabelLite, Eldelin.Client.Models.LabelFocus>.Element>)by).Changed -= (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

}
/// <summary>
/// Same structure again, closed over PlaceLite and PlaceFocus.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_Browser_bt_3l_Eldelin_Broker_Api_PlaceLite_c_Eldelin_Client_Models_PlaceFocus_c_Eldelin_Client_Models_Browser_bt_2_p_Elementl_Eldelin_Broker_Api_PlaceLite_c_Eldelin_Client_Models_PlaceFocus_l_l {
    /// <summary>
    /// The cast must match the place-typed closed type, including its nested `Element`.
    /// </summary>
    public static Zendazo.Runtime.Value property_get_focus(Zendazo.Runtime.Binding @as, object by) {
        return @as.MakeDynamic((object)(((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus>.Element>)by).property_focus));
    }

    /// <summary>
    /// Callback type `Action&lt;IList&lt;PlaceLite&gt;&gt;`; res[0] is null when no overload takes
    /// exactly that.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_items() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus>.Element>).GetMethod("method_get_selected_items", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Action<System.Collections.Generic.IList<Eldelin.Broker.Api.PlaceLite>>)}, null);;


        return res;

    }

    /// <summary>
    /// Maps the runtime name `method_get_selected_elements` to the model's
    /// `constmethod_get_selected_elements`.
    /// </summary>
    public static System.Reflection.MethodBase[] method_get_selected_elements() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus>.Element>).GetMethod("constmethod_get_selected_elements", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;

        return res;

    }

    /// <summary>
    /// Same lookup as the previous member, giving the runtime a second name for one model method.
    /// </summary>
    public static System.Reflection.MethodBase[] constmethod_get_selected_elements() {
        System.Reflection.MethodBase[] res = new System.Reflection.MethodBase[1];
        res[0] = typeof(Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus>.Element>).GetMethod("constmethod_get_selected_elements", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);;

        return res;

    }

    /// <summary>
    /// Subscribes the Binding to the place browser's `Changed` event through `Handler1(object)`.
    /// </summary>
    public static void subscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus>.Element>)by).Changed += (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

    /// <summary>
    /// Detaches through an equal delegate built from the same target and method, matching the one
    /// subscribe added.
    /// </summary>
    public static void unsubscribe(Zendazo.Runtime.Binding @as, object by) {
        ((Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus, Eldelin.Client.Models.Browser<Eldelin.Broker.Api.PlaceLite, Eldelin.Client.Models.PlaceFocus>.Element>)by).Changed -= (System.DataSourceChangedDelegate) System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), (object) @as, typeof(Zendazo.Runtime.Binding).GetMethod("Handler1", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
                    }

}
