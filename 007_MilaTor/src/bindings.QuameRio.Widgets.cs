/*
 * Exposes members of the QuameRio widget and item-context types to the Zendazo runtime, with one
 * static adapter class per type and no shared state. Getters cast the untyped target object to the
 * widget type, read a property_ member and wrap it with Binding.MakeDynamic into a runtime Value.
 * Setters go the other way: they convert the incoming Value with Binding.CoerceValue to string,
 * int or double and assign it. Method entries invoke nothing; they return reflection MethodBase
 * arrays found by exact name and parameter types, public or not, instance only. Since no class
 * holds fields, members can be called in any order.
 */
#pragma warning disable 108

using System;
using Value = Zendazo.Runtime.Value;

using Binding = Zendazo.Runtime.Binding;

/// <summary>
/// Adapter for QuameRio.InputWidget. text can be both read and written, empty_text can only be
/// written, and changed and value can only be read through this class.
/// </summary>
public static class TypeAdapter_QuameRio_InputWidget
{
	public static Value property_get_changed(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.InputWidget)by).property_changed);
	}
	/// <summary>
	/// value is read and wrapped exactly like changed; this adapter does not convert or validate it
	/// first.
	/// </summary>
	public static Value property_get_value(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.InputWidget)by).property_value);
	}
	/// <summary>
	/// Getter half of the text pair; property_set_text below assigns the same member, so both go
	/// through the widget's property_text.
	/// </summary>
	public static Value property_get_text(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.InputWidget)by).property_text);
	}
	public static void property_set_empty_text(Binding @as, object by, Value @do)
	{
		((QuameRio.InputWidget)by).property_empty_text = (string)@as.CoerceValue(@do, typeof(string));
	}
	/// <summary>
	/// Uses the same string coercion as empty_text and assigns the result directly, with no check
	/// here for empty or null text.
	/// </summary>
	public static void property_set_text(Binding @as, object by, Value @do)
	{
		((QuameRio.InputWidget)by).property_text = (string)@as.CoerceValue(@do, typeof(string));
	}
	/// <summary>
	/// Finds the zero-parameter method_reset on the widget type. The empty Type array means only
	/// the overload with no parameters can match, and Public | NonPublic lets a non-public method
	/// be found as well.
	/// </summary>
	public static System.Reflection.MethodBase[] method_reset()
	{
		// Type.GetMethod returns null when no method matches, so the single element would then be
		// null. The null binder and null modifiers select default binding. Each call repeats the
		// lookup and builds a new array; nothing is cached.
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.InputWidget).GetMethod("method_reset", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	/// <summary>
	/// Returns both method_run_action overloads in a fixed order: (bool, string) first, then
	/// (bool). Each lookup is exact, so an overload with any other parameter types is not included.
	/// </summary>
	public static System.Reflection.MethodBase[] method_run_action()
	{
		// The trailing comma in the array initializer is legal C# and adds no element, so the
		// array always has two entries, one per lookup.
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.InputWidget).GetMethod("method_run_action", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(bool), typeof(string) }, null), typeof(QuameRio.InputWidget).GetMethod("method_run_action", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(bool) }, null), };
		return rv;
	}
	/// <summary>
	/// method_activate and method_deactivate are resolved by separate zero-parameter lookups; this
	/// adapter does not enforce any order between calling them.
	/// </summary>
	public static System.Reflection.MethodBase[] method_activate()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.InputWidget).GetMethod("method_activate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	/// <summary>
	/// Same lookup shape as method_activate, differing only in the method name string.
	/// </summary>
	public static System.Reflection.MethodBase[] method_deactivate()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.InputWidget).GetMethod("method_deactivate", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
}
/// <summary>
/// Adapter for QuameRio.VBricksCellItemCtx: read-only data, index and parent plus one method
/// lookup. The VGrid, VList, List, PageGrid and Grid context adapters below repeat this shape with
/// only the target type changed.
/// </summary>
public static class TypeAdapter_QuameRio_VBricksCellItemCtx
{
	/// <summary>
	/// None of data, index or parent has a setter in this class, so the runtime can read them but
	/// not assign them through this adapter.
	/// </summary>
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VBricksCellItemCtx)by).property_data);
	}
	/// <summary>
	/// index is handed to MakeDynamic as the context returns it; no range check is made here.
	/// </summary>
	public static Value property_get_index(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VBricksCellItemCtx)by).property_index);
	}
	/// <summary>
	/// parent is wrapped by MakeDynamic like any other value; this adapter does not check its type.
	/// </summary>
	public static Value property_get_parent(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VBricksCellItemCtx)by).property_parent);
	}
	/// <summary>
	/// Resolves method_selection_clicked only with the exact signature (QuameRio.Selection,
	/// string); an overload with other parameters would not be found.
	/// </summary>
	public static System.Reflection.MethodBase[] method_selection_clicked()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.VBricksCellItemCtx).GetMethod("method_selection_clicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(QuameRio.Selection), typeof(string) }, null) };
		return rv;
	}
}
/// <summary>
/// Adapter for QuameRio.VBricksWidget with one member, a data getter, and no setters or method
/// lookups.
/// </summary>
public static class TypeAdapter_QuameRio_VBricksWidget
{
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VBricksWidget)by).property_data);
	}
}
/// <summary>
/// Same shape as the VBricks context adapter, with by cast to QuameRio.VGridCellItemCtx instead.
/// </summary>
public static class TypeAdapter_QuameRio_VGridCellItemCtx
{
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VGridCellItemCtx)by).property_data);
	}
	/// <summary>
	/// A by of any other context type, even one with the same members, fails the cast, because each
	/// adapter casts to its own concrete type.
	/// </summary>
	public static Value property_get_index(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VGridCellItemCtx)by).property_index);
	}
	public static Value property_get_parent(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VGridCellItemCtx)by).property_parent);
	}
	/// <summary>
	/// Signature (QuameRio.Selection, string), identical to the other context adapters' lookups.
	/// </summary>
	public static System.Reflection.MethodBase[] method_selection_clicked()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.VGridCellItemCtx).GetMethod("method_selection_clicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(QuameRio.Selection), typeof(string) }, null) };
		return rv;
	}
}
/// <summary>
/// Only data is exposed for QuameRio.VGridWidget, as for VBricksWidget.
/// </summary>
public static class TypeAdapter_QuameRio_VGridWidget
{
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VGridWidget)by).property_data);
	}
}
/// <summary>
/// Context adapter for QuameRio.VListRowItemCtx; identical in shape to the VBricks and VGrid
/// context adapters.
/// </summary>
public static class TypeAdapter_QuameRio_VListRowItemCtx
{
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VListRowItemCtx)by).property_data);
	}
	public static Value property_get_index(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VListRowItemCtx)by).property_index);
	}
	public static Value property_get_parent(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VListRowItemCtx)by).property_parent);
	}
	/// <summary>
	/// Exact-signature lookup of method_selection_clicked on VListRowItemCtx.
	/// </summary>
	public static System.Reflection.MethodBase[] method_selection_clicked()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.VListRowItemCtx).GetMethod("method_selection_clicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(QuameRio.Selection), typeof(string) }, null) };
		return rv;
	}
}
/// <summary>
/// QuameRio.VListWidget is bound with a data getter only; unlike ListWidget further down, it has no
/// scroll members or method lookups here.
/// </summary>
public static class TypeAdapter_QuameRio_VListWidget
{
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.VListWidget)by).property_data);
	}
}
/// <summary>
/// Context adapter for QuameRio.ListRowItemCtx, with the same data, index and parent getters and
/// selection lookup as the other contexts.
/// </summary>
public static class TypeAdapter_QuameRio_ListRowItemCtx
{
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ListRowItemCtx)by).property_data);
	}
	public static Value property_get_index(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ListRowItemCtx)by).property_index);
	}
	public static Value property_get_parent(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ListRowItemCtx)by).property_parent);
	}
	/// <summary>
	/// Exact-signature lookup of method_selection_clicked on ListRowItemCtx.
	/// </summary>
	public static System.Reflection.MethodBase[] method_selection_clicked()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListRowItemCtx).GetMethod("method_selection_clicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(QuameRio.Selection), typeof(string) }, null) };
		return rv;
	}
}
/// <summary>
/// Adapter for QuameRio.ListWidget, the largest here: six getters, three int setters and fourteen
/// method lookups for scrolling, jumping to an index and dragging rows.
/// </summary>
public static class TypeAdapter_QuameRio_ListWidget
{
	/// <summary>
	/// scroll_height and scroll_position_from_end have no setters, so a script can read but not
	/// assign them through this adapter.
	/// </summary>
	public static Value property_get_scroll_height(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ListWidget)by).property_scroll_height);
	}
	public static Value property_get_scroll_position_from_end(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ListWidget)by).property_scroll_position_from_end);
	}
	/// <summary>
	/// scroll_position, scroll_index and scroll_index_offset each have a matching setter further
	/// down, so these three are the list's writable state.
	/// </summary>
	public static Value property_get_scroll_position(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ListWidget)by).property_scroll_position);
	}
	/// <summary>
	/// data is read-only here, as in every other widget adapter in this file.
	/// </summary>
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ListWidget)by).property_data);
	}
	public static Value property_get_scroll_index_offset(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ListWidget)by).property_scroll_index_offset);
	}
	public static Value property_get_scroll_index(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ListWidget)by).property_scroll_index);
	}
	/// <summary>
	/// The Value is passed to CoerceValue with typeof(int) and the result is cast to int; any
	/// rounding or range handling happens inside CoerceValue, not in this line.
	/// </summary>
	public static void property_set_scroll_position(Binding @as, object by, Value @do)
	{
		((QuameRio.ListWidget)by).property_scroll_position = (int)@as.CoerceValue(@do, typeof(int));
	}
	/// <summary>
	/// Nothing here ties scroll_index_offset to scroll_index; each setter assigns its own member,
	/// so setting both takes two separate calls.
	/// </summary>
	public static void property_set_scroll_index_offset(Binding @as, object by, Value @do)
	{
		((QuameRio.ListWidget)by).property_scroll_index_offset = (int)@as.CoerceValue(@do, typeof(int));
	}
	public static void property_set_scroll_index(Binding @as, object by, Value @do)
	{
		((QuameRio.ListWidget)by).property_scroll_index = (int)@as.CoerceValue(@do, typeof(int));
	}
	/// <summary>
	/// Four lookups position by index and each takes one int: ensure_index_is_visible_top_half,
	/// scroll_to_index, jump_to_index and lazy_jump_to_index.
	/// </summary>
	public static System.Reflection.MethodBase[] method_ensure_index_is_visible_top_half()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_ensure_index_is_visible_top_half", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_to_index()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_scroll_to_index", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_jump_to_index()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_jump_to_index", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null) };
		return rv;
	}
	/// <summary>
	/// A lazy_jump_to_index with any parameter list other than a single int would not be matched.
	/// </summary>
	public static System.Reflection.MethodBase[] method_lazy_jump_to_index()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_lazy_jump_to_index", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null) };
		return rv;
	}
	/// <summary>
	/// The row and page scroll lookups that follow take no parameters and are matched through an
	/// empty Type array.
	/// </summary>
	public static System.Reflection.MethodBase[] method_scroll_row_up()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_scroll_row_up", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_row_down()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_scroll_row_down", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_page_up()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_scroll_page_up", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_page_down()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_scroll_page_down", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	/// <summary>
	/// scroll_to_end and scroll_to_start are likewise zero-parameter lookups.
	/// </summary>
	public static System.Reflection.MethodBase[] method_scroll_to_end()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_scroll_to_end", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_to_start()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_scroll_to_start", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	/// <summary>
	/// Row drag lookups: start_drag_row takes three ints, drag_row has a three-int and a one-int
	/// overload, and end_drag_row and pre_end_drag_row take none. This adapter only resolves them
	/// and imposes no order among them.
	/// </summary>
	public static System.Reflection.MethodBase[] method_end_drag_row()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_end_drag_row", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_pre_end_drag_row()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_pre_end_drag_row", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_drag_row()
	{
		// Both drag_row overloads go into one array, three-int first; as in method_run_action, the
		// trailing comma adds no element, so the length is two.
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_drag_row", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int), typeof(int), typeof(int) }, null), typeof(QuameRio.ListWidget).GetMethod("method_drag_row", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null), };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_start_drag_row()
	{
		// Only the three-int start_drag_row is resolved; no one-int overload is looked up, unlike
		// drag_row.
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ListWidget).GetMethod("method_start_drag_row", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int), typeof(int), typeof(int) }, null) };
		return rv;
	}
}
/// <summary>
/// Context adapter for QuameRio.PageGridCellItemCtx, with the same three getters and selection
/// lookup as the other contexts.
/// </summary>
public static class TypeAdapter_QuameRio_PageGridCellItemCtx
{
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridCellItemCtx)by).property_data);
	}
	public static Value property_get_index(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridCellItemCtx)by).property_index);
	}
	public static Value property_get_parent(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridCellItemCtx)by).property_parent);
	}
	/// <summary>
	/// Exact-signature lookup of method_selection_clicked on PageGridCellItemCtx.
	/// </summary>
	public static System.Reflection.MethodBase[] method_selection_clicked()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.PageGridCellItemCtx).GetMethod("method_selection_clicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(QuameRio.Selection), typeof(string) }, null) };
		return rv;
	}
}
/// <summary>
/// Adapter for QuameRio.PageGridWidget: seven getters, setters for page and scroll_page only, and
/// five method lookups.
/// </summary>
public static class TypeAdapter_QuameRio_PageGridWidget
{
	/// <summary>
	/// page_count, real_page, over_scroll, index and data have no setters in this class.
	/// </summary>
	public static Value property_get_page_count(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridWidget)by).property_page_count);
	}
	public static Value property_get_real_page(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridWidget)by).property_real_page);
	}
	public static Value property_get_page(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridWidget)by).property_page);
	}
	public static Value property_get_scroll_page(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridWidget)by).property_scroll_page);
	}
	public static Value property_get_over_scroll(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridWidget)by).property_over_scroll);
	}
	public static Value property_get_index(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridWidget)by).property_index);
	}
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.PageGridWidget)by).property_data);
	}
	/// <summary>
	/// page is coerced to double while scroll_page below is coerced to int, so the two setters
	/// convert an incoming Value to different types and only page can receive a fractional number.
	/// </summary>
	public static void property_set_page(Binding @as, object by, Value @do)
	{
		((QuameRio.PageGridWidget)by).property_page = (double)@as.CoerceValue(@do, typeof(double));
	}
	/// <summary>
	/// The int coercion matches the scroll setters of the other widget adapters.
	/// </summary>
	public static void property_set_scroll_page(Binding @as, object by, Value @do)
	{
		((QuameRio.PageGridWidget)by).property_scroll_page = (int)@as.CoerceValue(@do, typeof(int));
	}
	/// <summary>
	/// jump_to_index is the only lookup in this class with a parameter, a single int;
	/// scroll_to_end, scroll_to_home, page_down and page_up take none.
	/// </summary>
	public static System.Reflection.MethodBase[] method_jump_to_index()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.PageGridWidget).GetMethod("method_jump_to_index", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_to_end()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.PageGridWidget).GetMethod("method_scroll_to_end", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	/// <summary>
	/// This class looks up method_scroll_to_home, while the ListWidget, GridWidget and ScrollPanel
	/// adapters look up method_scroll_to_start; each name must match the target type's method
	/// exactly.
	/// </summary>
	public static System.Reflection.MethodBase[] method_scroll_to_home()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.PageGridWidget).GetMethod("method_scroll_to_home", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_page_down()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.PageGridWidget).GetMethod("method_page_down", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_page_up()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.PageGridWidget).GetMethod("method_page_up", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
}
/// <summary>
/// Context adapter for QuameRio.GridCellItemCtx, identical in shape to the other context adapters.
/// </summary>
public static class TypeAdapter_QuameRio_GridCellItemCtx
{
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.GridCellItemCtx)by).property_data);
	}
	public static Value property_get_index(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.GridCellItemCtx)by).property_index);
	}
	public static Value property_get_parent(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.GridCellItemCtx)by).property_parent);
	}
	/// <summary>
	/// Exact-signature lookup of method_selection_clicked on GridCellItemCtx.
	/// </summary>
	public static System.Reflection.MethodBase[] method_selection_clicked()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.GridCellItemCtx).GetMethod("method_selection_clicked", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(QuameRio.Selection), typeof(string) }, null) };
		return rv;
	}
}
/// <summary>
/// Adapter for QuameRio.GridWidget: three getters, a setter only for scroll_position, and five
/// method lookups.
/// </summary>
public static class TypeAdapter_QuameRio_GridWidget
{
	public static Value property_get_scroll_position(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.GridWidget)by).property_scroll_position);
	}
	/// <summary>
	/// scroll_index is read-only for GridWidget, whereas ListWidget also exposes a setter for it.
	/// </summary>
	public static Value property_get_scroll_index(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.GridWidget)by).property_scroll_index);
	}
	public static Value property_get_data(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.GridWidget)by).property_data);
	}
	/// <summary>
	/// Same int coercion and direct assignment as the ListWidget scroll_position setter.
	/// </summary>
	public static void property_set_scroll_position(Binding @as, object by, Value @do)
	{
		((QuameRio.GridWidget)by).property_scroll_position = (int)@as.CoerceValue(@do, typeof(int));
	}
	/// <summary>
	/// scroll_to_index takes one int; unlike ListWidget, no row-level scroll or jump methods are
	/// resolved for GridWidget.
	/// </summary>
	public static System.Reflection.MethodBase[] method_scroll_to_index()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.GridWidget).GetMethod("method_scroll_to_index", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_page_up()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.GridWidget).GetMethod("method_scroll_page_up", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_page_down()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.GridWidget).GetMethod("method_scroll_page_down", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_to_end()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.GridWidget).GetMethod("method_scroll_to_end", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_to_start()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.GridWidget).GetMethod("method_scroll_to_start", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
}
/// <summary>
/// Adapter for QuameRio.ScrollPanel: three getters, one int setter for scroll_position and eight
/// method lookups.
/// </summary>
public static class TypeAdapter_QuameRio_ScrollPanel
{
	/// <summary>
	/// scroll_position_from_end and maximum_scroll_position have no setters here; only
	/// scroll_position is writable.
	/// </summary>
	public static Value property_get_scroll_position_from_end(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ScrollPanel)by).property_scroll_position_from_end);
	}
	public static Value property_get_maximum_scroll_position(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ScrollPanel)by).property_maximum_scroll_position);
	}
	public static Value property_get_scroll_position(Binding @as, object by)
	{
		return @as.MakeDynamic(((QuameRio.ScrollPanel)by).property_scroll_position);
	}
	/// <summary>
	/// Assigns the coerced int directly; no clamping against maximum_scroll_position is done here.
	/// </summary>
	public static void property_set_scroll_position(Binding @as, object by, Value @do)
	{
		((QuameRio.ScrollPanel)by).property_scroll_position = (int)@as.CoerceValue(@do, typeof(int));
	}
	/// <summary>
	/// The six lookups from here through scroll_to_start take no parameters.
	/// </summary>
	public static System.Reflection.MethodBase[] method_scroll_row_up()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ScrollPanel).GetMethod("method_scroll_row_up", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_row_down()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ScrollPanel).GetMethod("method_scroll_row_down", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_page_up()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ScrollPanel).GetMethod("method_scroll_page_up", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_page_down()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ScrollPanel).GetMethod("method_scroll_page_down", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_to_end()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ScrollPanel).GetMethod("method_scroll_to_end", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_to_start()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ScrollPanel).GetMethod("method_scroll_to_start", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { }, null) };
		return rv;
	}
	/// <summary>
	/// smooth_scroll_to and scroll_to below each take one int and are resolved as separate methods;
	/// any difference in behaviour lies in ScrollPanel, not in these lookups.
	/// </summary>
	public static System.Reflection.MethodBase[] method_smooth_scroll_to()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ScrollPanel).GetMethod("method_smooth_scroll_to", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null) };
		return rv;
	}
	public static System.Reflection.MethodBase[] method_scroll_to()
	{
		System.Reflection.MethodBase[] rv = new System.Reflection.MethodBase[] { typeof(QuameRio.ScrollPanel).GetMethod("method_scroll_to", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(int) }, null) };
		return rv;
	}
}
