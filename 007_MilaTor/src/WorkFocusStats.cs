/*
 * Adapts a work statistics model for a Binding. Seq and Loading are read, and Load and Unload
 * resolved, through FocusStats<WorkQueryInfo>. Period, performance and location data are read, and
 * GetTags, GetForms and GetComposers resolved, through WorkFocusStats. Getters wrap the property
 * value at call time with MakeDynamic. Each method_ function returns a fresh one-element
 * MethodBase array from an exact-signature instance lookup, holding null when nothing matches.
 */
using System;
using System.Collections.Generic;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_WorkFocusStats
{
	/// <summary>
	/// The base-type cast lets this getter and property_get_loading work on any
	/// FocusStats&lt;WorkQueryInfo&gt;, while the other getters need a target that converts to
	/// WorkFocusStats.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_seq(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.FocusStats<global::Eldelin.Broker.Api.WorkQueryInfo>)target).Seq);
	}

	public static Zendazo.Runtime.Value property_get_periods(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.WorkFocusStats)target).Periods);
	}

	public static Zendazo.Runtime.Value property_get_performance_counts(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.WorkFocusStats)target).PerformanceCounts);
	}

	/// <summary>
	/// PeakPeriodCount and PeakPerformanceCount are read as the model holds them; nothing here
	/// recomputes them from Periods or PerformanceCounts.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_peak_period_count(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.WorkFocusStats)target).PeakPeriodCount);
	}

	public static Zendazo.Runtime.Value property_get_peak_performance_count(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.WorkFocusStats)target).PeakPerformanceCount);
	}

	public static Zendazo.Runtime.Value property_get_locations(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.WorkFocusStats)target).Locations);
	}

	public static Zendazo.Runtime.Value property_get_loading(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.FocusStats<global::Eldelin.Broker.Api.WorkQueryInfo>)target).Loading);
	}

	/// <summary>
	/// Unload and Load come from the generic base type, so the returned MethodBase is declared on
	/// FocusStats&lt;WorkQueryInfo&gt;, and invoking it needs an instance of that type.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_unload()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.FocusStats<global::Eldelin.Broker.Api.WorkQueryInfo>).GetMethod("Unload", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] method_load()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.FocusStats<global::Eldelin.Broker.Api.WorkQueryInfo>).GetMethod("Load", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);
		return methods;
	}

	/// <summary>
	/// GetTags, GetForms and GetComposers all take a string and a two-argument callback, but the
	/// list element differs: HistogramItem&lt;TagLite&gt;, HistogramItem&lt;string&gt; and
	/// HistogramItem&lt;PerformerLite&gt;. The callback type is part of the exact match.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_get_tags()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.WorkFocusStats).GetMethod("GetTags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<string, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.TagLite>>>)}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] method_get_forms()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.WorkFocusStats).GetMethod("GetForms", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<string, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<string>>>)}, null);
		return methods;
	}

	/// <summary>
	/// The callback of GetComposers carries PerformerLite items, so changing that element type on
	/// the model leaves this array holding null.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_get_composers()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.WorkFocusStats).GetMethod("GetComposers", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<string, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>>)}, null);
		return methods;
	}
}
