/*
 * Adapts a focus statistics model for a Binding by casting the same untyped target to two types.
 * Seq, Loading, Load and Unload go through FocusStats<PerformerQueryInfo>. The period, peak-count,
 * location, image-count and genre members go through ComposerFocusStats. Getters wrap the current
 * property value with MakeDynamic, and method_ and constmethod_ functions each reflect one
 * instance member by name and exact parameter types into a one-element MethodBase array. A target
 * serves every member only if it converts to both types; otherwise the getters of the other type
 * throw InvalidCastException.
 */
using System;
using System.Collections.Generic;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

public static class TypeAdapter_Eldelin_Client_Models_ComposerFocusStats
{
	/// <summary>
	/// Seq is read through the generic base FocusStats&lt;PerformerQueryInfo&gt;. This getter and
	/// property_get_loading therefore accept any instance of that type, even one that would fail
	/// the ComposerFocusStats cast used by the other getters.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_seq(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.FocusStats<global::Eldelin.Broker.Api.PerformerQueryInfo>)target).Seq);
	}

	/// <summary>
	/// Periods, Locations, ImageCounts and Genres are passed to MakeDynamic as the model returns
	/// them, with no copy made here. How the Value holds a collection is up to MakeDynamic.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_periods(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.ComposerFocusStats)target).Periods);
	}

	/// <summary>
	/// The three Peak getters only read values held by the model. This adapter neither computes nor
	/// caches them, so each read returns what the model holds at the time of the call.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_peak_period_count(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.ComposerFocusStats)target).PeakPeriodCount);
	}

	public static Zendazo.Runtime.Value property_get_peak_image_count(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.ComposerFocusStats)target).PeakImageCount);
	}

	public static Zendazo.Runtime.Value property_get_peak_genre_count(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.ComposerFocusStats)target).PeakGenreCount);
	}

	public static Zendazo.Runtime.Value property_get_locations(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.ComposerFocusStats)target).Locations);
	}

	/// <summary>
	/// Loading, like Seq, is read through the generic base. The getters change no state, so reading
	/// Loading starts nothing.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_loading(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.FocusStats<global::Eldelin.Broker.Api.PerformerQueryInfo>)target).Loading);
	}

	public static Zendazo.Runtime.Value property_get_image_counts(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.ComposerFocusStats)target).ImageCounts);
	}

	public static Zendazo.Runtime.Value property_get_genres(Binding context, object target)
	{
		return context.MakeDynamic(((global::Eldelin.Client.Models.ComposerFocusStats)target).Genres);
	}

	/// <summary>
	/// method_has_subgenres and constmethod_has_subgenres resolve the same HasSubgenres(string)
	/// member, so both arrays hold the same MethodBase. The GetSubgenres and GetGenres pairs below
	/// follow the same pattern.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_has_subgenres()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("HasSubgenres", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string)}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] constmethod_has_subgenres()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("HasSubgenres", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string)}, null);
		return methods;
	}

	/// <summary>
	/// GetSubgenres is matched on two string parameters. A one-string overload of that name would
	/// not be returned, and GetGenres below, matched on one string, would not pick up a two-string
	/// overload.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_get_subgenres()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("GetSubgenres", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(string)}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] constmethod_get_subgenres()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("GetSubgenres", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(string)}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] method_get_genres()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("GetGenres", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string)}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] constmethod_get_genres()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("GetGenres", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string)}, null);
		return methods;
	}

	/// <summary>
	/// Unload and Load are found on FocusStats&lt;PerformerQueryInfo&gt;, so the MethodBase is
	/// declared on that generic type. It can be invoked on any instance of that type, not only on a
	/// ComposerFocusStats.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_unload()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.FocusStats<global::Eldelin.Broker.Api.PerformerQueryInfo>).GetMethod("Unload", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);
		return methods;
	}

	/// <summary>
	/// The empty Type[] demands zero parameters, so any Load overload that takes arguments is
	/// ignored.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_load()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.FocusStats<global::Eldelin.Broker.Api.PerformerQueryInfo>).GetMethod("Load", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {}, null);
		return methods;
	}

	/// <summary>
	/// GetDeathPlaces, GetCountries and GetBirthPlaces share one signature, a string and an
	/// Action&lt;string, IList&lt;HistogramItem&lt;string&gt;&gt;&gt;, so only the name tells these
	/// lookups apart. Changing the callback element type on the model breaks the exact match, and
	/// GetMethod then returns null.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_get_death_places()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("GetDeathPlaces", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<string, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<string>>>)}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] method_get_countries()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("GetCountries", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<string, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<string>>>)}, null);
		return methods;
	}

	/// <summary>
	/// Exposed as composer_tags, but resolves the model member GetTags, whose callback carries
	/// HistogramItem&lt;TagLite&gt; instead of HistogramItem&lt;string&gt;.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_get_composer_tags()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("GetTags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<string, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.TagLite>>>)}, null);
		return methods;
	}

	public static global::System.Reflection.MethodBase[] method_get_birth_places()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("GetBirthPlaces", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(string), typeof(System.Action<string, System.Collections.Generic.IList<Eldelin.Broker.Api.HistogramItem<string>>>)}, null);
		return methods;
	}

	/// <summary>
	/// Looks up a member literally named method_load_genres on ComposerFocusStats that takes a
	/// single parameterless Action.
	/// </summary>
	public static global::System.Reflection.MethodBase[] method_load_genres()
	{
		global::System.Reflection.MethodBase[] methods = new global::System.Reflection.MethodBase[1];
		methods[0] = (global::System.Reflection.MethodBase)typeof(global::Eldelin.Client.Models.ComposerFocusStats).GetMethod("method_load_genres", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new System.Type[] {typeof(System.Action)}, null);
		return methods;
	}
}
