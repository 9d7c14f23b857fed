/*
 * Adapts members of BrowserBase for a Binding. Each getter casts the untyped target to BrowserBase
 * and wraps one property with context.MakeDynamic. The only setter converts an incoming Value to
 * bool through context.CoerceValue before assigning AllSelected. Each method_ function looks up
 * one instance method by exact name and parameter types and returns it in a one-element MethodBase
 * array. The class keeps no state, so every call repeats its cast or reflection lookup, and a
 * target of another type throws InvalidCastException before the model is read.
 */
using System;
using Zendazo.Runtime;

public static class TypeAdapter_Eldelin_Client_Models_BrowserBase
{
	/// <summary>
	/// SelectedCount is read fresh on every call, so the Value reflects the model at that moment. A
	/// null target passes the cast but throws NullReferenceException on the member access.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_selected_count(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.BrowserBase)target).SelectedCount);
	}

	public static Zendazo.Runtime.Value property_get_loading(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.BrowserBase)target).Loading);
	}

	public static Zendazo.Runtime.Value property_get_is_custom(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.BrowserBase)target).IsCustom);
	}

	public static Zendazo.Runtime.Value property_get_count(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.BrowserBase)target).Count);
	}

	public static Zendazo.Runtime.Value property_get_all_selected(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.BrowserBase)target).AllSelected);
	}

	/// <summary>
	/// The result of CoerceValue is unboxed with a direct bool cast, so it must come back as a
	/// boxed bool. A null result throws NullReferenceException and any other type throws
	/// InvalidCastException; in both cases AllSelected is left unchanged.
	/// </summary>
	public static void property_set_all_selected(Binding context, object target, Zendazo.Runtime.Value value)
	{
		((global::Eldelin.Client.Models.BrowserBase)target).AllSelected = (bool)context.CoerceValue(value, typeof(bool));
	}

	/// <summary>
	/// The Type[] must match the parameters of SelectToggle exactly, ElementBase then bool. If no
	/// instance method matches, GetMethod returns null, and the array holds a null entry instead of
	/// throwing.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_select_toggle()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.BrowserBase).GetMethod("SelectToggle", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(global::Eldelin.Client.Models.BrowserBase.ElementBase), typeof(bool)}, null);
		return methods;
	}

	/// <summary>
	/// The empty Type[] selects only a parameterless Refresh. Because the flags name Instance but
	/// not Static, a static Refresh would not be found.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_refresh()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.BrowserBase).GetMethod("Refresh", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);
		return methods;
	}

	/// <summary>
	/// Nothing is cached: each call allocates a new array and repeats the search, so two calls give
	/// distinct arrays holding the same member.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_jump_to()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.BrowserBase).GetMethod("JumpTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(global::Eldelin.Client.Models.IJumpTo), typeof(string), typeof(System.Action<int>)}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] method_discard()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.BrowserBase).GetMethod("Discard", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);
		return methods;
	}

	/// <summary>
	/// AlphaNavJumpTo and AlphaNavGetList both take a string first, but their callback types
	/// differ, Action&lt;int&gt; here and Action&lt;AlphaNavResponse&gt; below, and the callback
	/// type is part of the exact signature GetMethod matches.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_alpha_nav_jump_to()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.BrowserBase).GetMethod("AlphaNavJumpTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<int>)}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] method_alpha_nav_get_list()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.BrowserBase).GetMethod("AlphaNavGetList", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<Eldelin.Client.Models.AlphaNavResponse>)}, null);
		return methods;
	}
}
