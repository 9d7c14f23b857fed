/*
 * Exposes the members of Eldelin.Client.Models.PerformerFocus to the Zendazo runtime through
 * static entry points that receive the target only as a plain object. Each property getter casts
 * that object to PerformerFocus, reads one property and passes the result to Binding.MakeDynamic
 * to produce a Zendazo.Runtime.Value. Each setter runs the incoming Value through
 * Binding.CoerceValue with the property's type and assigns the cast result. The method_ and
 * constmethod_ entries invoke nothing: each looks up an instance method on PerformerFocus by
 * reflection and returns it in a one-element MethodBase array for the caller to invoke. No state
 * is kept between calls, so the entries can be called in any order.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;
using Eldelin.Client.Models;

/// <summary>
/// Static class with no fields: every member either reads or writes one property of the object
/// passed in, or returns reflection metadata, so nothing is cached between calls.
/// </summary>
public static class TypeAdapter_Eldelin_Client_Models_PerformerFocus {

public static Zendazo.Runtime.Value property_get_jump_type(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_jump_type);
	}

/// <summary>
/// None of the count getters has a matching setter in this class, so through this adapter the
/// counts can only be read.
/// </summary>
public static Zendazo.Runtime.Value property_get_period_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_period_count);
	}

public static Zendazo.Runtime.Value property_get_death_place_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_death_place_count);
	}

public static Zendazo.Runtime.Value property_get_birth_place_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_birth_place_count);
	}

public static Zendazo.Runtime.Value property_get_country_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_country_count);
	}

public static Zendazo.Runtime.Value property_get_composer_tag_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_composer_tag_count);
	}

public static Zendazo.Runtime.Value property_get_performer_tag_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_performer_tag_count);
	}

public static Zendazo.Runtime.Value property_get_genre_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_genre_count);
	}

public static Zendazo.Runtime.Value property_get_location_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_location_count);
	}

/// <summary>
/// date_order_mode is one of the eight properties that also has a setter below,
/// property_set_date_order_mode; if the property's type changes, both entries must change together.
/// </summary>
public static Zendazo.Runtime.Value property_get_date_order_mode(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_date_order_mode);
	}

/// <summary>
/// Both last-name ordering flags can be written as well as read; their setters coerce the incoming
/// Value to bool.
/// </summary>
public static Zendazo.Runtime.Value property_get_order_composers_by_last_name(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_order_composers_by_last_name);
	}

public static Zendazo.Runtime.Value property_get_order_by_last_name(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_order_by_last_name);
	}

/// <summary>
/// direction and order are enum-typed and writable: their setters coerce to OrderingDirection and
/// PerformerOrdering respectively.
/// </summary>
public static Zendazo.Runtime.Value property_get_direction(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_direction);
	}

public static Zendazo.Runtime.Value property_get_order(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_order);
	}

/// <summary>
/// Paired with property_set_text_filter, which is the only setter here whose target type is a
/// reference type.
/// </summary>
public static Zendazo.Runtime.Value property_get_text_filter(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_text_filter);
	}

/// <summary>
/// The value is handed to MakeDynamic as read, with no copy made in this method, and no setter for
/// performer_types exists here.
/// </summary>
public static Zendazo.Runtime.Value property_get_performer_types(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_performer_types);
	}

public static Zendazo.Runtime.Value property_get_bans(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_bans);
	}

/// <summary>
/// The is_ and has_ flags are read-only through this adapter; only classical and favorites among
/// the boolean properties have setters.
/// </summary>
public static Zendazo.Runtime.Value property_get_is_composer_exportable(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_is_composer_exportable);
	}

public static Zendazo.Runtime.Value property_get_is_exportable(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_is_exportable);
	}

public static Zendazo.Runtime.Value property_get_album_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_album_count);
	}

public static Zendazo.Runtime.Value property_get_image_count(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_image_count);
	}

public static Zendazo.Runtime.Value property_get_has_genres(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_has_genres);
	}

public static Zendazo.Runtime.Value property_get_has_biography(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_has_biography);
	}

/// <summary>
/// classical and favorites are the two boolean flags among the writable properties, alongside the
/// two last-name flags.
/// </summary>
public static Zendazo.Runtime.Value property_get_classical(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_classical);
	}

public static Zendazo.Runtime.Value property_get_favorites(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_favorites);
	}

/// <summary>
/// min_rating, active_year and alive_year are only readable here; no setter exists for any of them.
/// </summary>
public static Zendazo.Runtime.Value property_get_min_rating(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_min_rating);
	}

public static Zendazo.Runtime.Value property_get_active_year(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_active_year);
	}

public static Zendazo.Runtime.Value property_get_alive_year(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic(((Eldelin.Client.Models.PerformerFocus)by).property_alive_year);
	}

public static void property_set_date_order_mode(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		((Eldelin.Client.Models.PerformerFocus)by).property_date_order_mode = (Eldelin.Broker.Api.AlbumDatePreference)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.AlbumDatePreference));
	}

/// <summary>
/// The Value is converted to bool by CoerceValue before it is stored; the same cast-after-coerce
/// step serves property_set_order_by_last_name, classical and favorites.
/// </summary>
public static void property_set_order_composers_by_last_name(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		((Eldelin.Client.Models.PerformerFocus)by).property_order_composers_by_last_name = (bool)@as.CoerceValue(@do, typeof(bool));
	}

public static void property_set_order_by_last_name(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		((Eldelin.Client.Models.PerformerFocus)by).property_order_by_last_name = (bool)@as.CoerceValue(@do, typeof(bool));
	}

/// <summary>
/// Coerces to OrderingDirection; changing the enum type of direction means updating both the typeof
/// argument and the cast.
/// </summary>
public static void property_set_direction(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		((Eldelin.Client.Models.PerformerFocus)by).property_direction = (Eldelin.Broker.Api.OrderingDirection)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.OrderingDirection));
	}

public static void property_set_order(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		((Eldelin.Client.Models.PerformerFocus)by).property_order = (Eldelin.Broker.Api.PerformerOrdering)@as.CoerceValue(@do, typeof(Eldelin.Broker.Api.PerformerOrdering));
	}

/// <summary>
/// If CoerceValue yields null, the string cast keeps it null and the property receives null, unlike
/// the bool and enum setters.
/// </summary>
public static void property_set_text_filter(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		((Eldelin.Client.Models.PerformerFocus)by).property_text_filter = (string)@as.CoerceValue(@do, typeof(string));
	}

/// <summary>
/// Coerces the Value to bool and stores it in classical.
/// </summary>
public static void property_set_classical(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		((Eldelin.Client.Models.PerformerFocus)by).property_classical = (bool)@as.CoerceValue(@do, typeof(bool));
	}

public static void property_set_favorites(Zendazo.Runtime.Binding @as, object by, Zendazo.Runtime.Value @do)
	{
		((Eldelin.Client.Models.PerformerFocus)by).property_favorites = (bool)@as.CoerceValue(@do, typeof(bool));
	}

	
	/// <summary>
	/// Looks up the instance method method_remove_period taking one string on PerformerFocus,
	/// public or non-public; the flags leave static methods out. Type.GetMethod returns null when
	/// nothing fits, so a renamed or re-typed method leaves null in the array instead of throwing
	/// here.
	/// </summary>
	public static System.Reflection.MethodBase[] method_remove_period()
	{
		// A new array is built on every call, so a caller may keep or alter it without affecting
		// later lookups.
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						// The Type[] names the parameter list used to choose among overloads of
						// the same name: here a single string.
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_remove_period", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_remove_death_place()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_remove_death_place", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_remove_birth_place()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_remove_birth_place", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_remove_country()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_remove_country", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	/// <summary>
	/// The parameter type is TagLite, so a same-named overload taking a string would not be chosen
	/// by this lookup.
	/// </summary>
	public static System.Reflection.MethodBase[] method_remove_composer_tag()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_remove_composer_tag", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.TagLite) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_remove_performer_tag()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_remove_performer_tag", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.TagLite) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_remove_genre()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_remove_genre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	/// <summary>
	/// Location is the parameter type for both the remove and add location lookups.
	/// </summary>
	public static System.Reflection.MethodBase[] method_remove_location()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_remove_location", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.Location) }, null);
		return methods;
	}

	/// <summary>
	/// The add_ lookups mirror the remove_ ones name for name with the same parameter types: string
	/// for period, death place, birth place, country and genre, TagLite for both tag kinds and
	/// Location for location.
	/// </summary>
	public static System.Reflection.MethodBase[] method_add_period()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_add_period", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_add_death_place()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_add_death_place", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_add_birth_place()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_add_birth_place", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_add_country()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_add_country", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	/// <summary>
	/// Selects the TagLite overload, matching method_remove_composer_tag.
	/// </summary>
	public static System.Reflection.MethodBase[] method_add_composer_tag()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_add_composer_tag", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.TagLite) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_add_performer_tag()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_add_performer_tag", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.TagLite) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_add_genre()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_add_genre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_add_location()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_add_location", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.Location) }, null);
		return methods;
	}

	/// <summary>
	/// Looks up constmethod_get_period rather than a method named method_get_period, so it returns
	/// the same MethodBase as constmethod_get_period below. Each method_get_ entry in this class
	/// does likewise with its constmethod_ counterpart, so callers can use either name.
	/// </summary>
	public static System.Reflection.MethodBase[] method_get_period()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_period", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	/// <summary>
	/// Looks up the same string-taking instance method that method_get_period returns.
	/// </summary>
	public static System.Reflection.MethodBase[] constmethod_get_period()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_period", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_get_death_place()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_death_place", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] constmethod_get_death_place()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_death_place", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_get_birth_place()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_birth_place", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] constmethod_get_birth_place()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_birth_place", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_get_country()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_country", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] constmethod_get_country()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_country", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	/// <summary>
	/// Both composer tag lookups resolve to constmethod_get_composer_tag with one TagLite
	/// parameter.
	/// </summary>
	public static System.Reflection.MethodBase[] method_get_composer_tag()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_composer_tag", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.TagLite) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] constmethod_get_composer_tag()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_composer_tag", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.TagLite) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_get_performer_tag()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_performer_tag", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.TagLite) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] constmethod_get_performer_tag()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_performer_tag", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.TagLite) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_get_genre()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_genre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] constmethod_get_genre()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_genre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(string) }, null);
		return methods;
	}

	/// <summary>
	/// Resolves to constmethod_get_location with one Location parameter, as
	/// constmethod_get_location does.
	/// </summary>
	public static System.Reflection.MethodBase[] method_get_location()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_location", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.Location) }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] constmethod_get_location()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("constmethod_get_location", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(Eldelin.Broker.Api.Location) }, null);
		return methods;
	}

	/// <summary>
	/// The empty Type[] limits the lookup to the parameterless overload of method_clear_periods;
	/// GetMethod does not accept null in its place.
	/// </summary>
	public static System.Reflection.MethodBase[] method_clear_periods()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_clear_periods", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							 }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_clear_death_places()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_clear_death_places", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							 }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_clear_birth_places()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_clear_birth_places", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							 }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_clear_countries()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_clear_countries", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							 }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_clear_composer_tags()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_clear_composer_tags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							 }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_clear_performer_tags()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_clear_performer_tags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							 }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_clear_genres()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_clear_genres", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							 }, null);
		return methods;
	}

	public static System.Reflection.MethodBase[] method_clear_locations()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_clear_locations", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							 }, null);
		return methods;
	}

	/// <summary>
	/// The found method's only parameter is a delegate taking a Zendazo.Runtime.BrooMap, so whoever
	/// invokes it must supply that callback.
	/// </summary>
	public static System.Reflection.MethodBase[] method_save_for_bookmark()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_save_for_bookmark", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							typeof(System.Action<Zendazo.Runtime.BrooMap>) }, null);
		return methods;
	}

	/// <summary>
	/// Selects the parameterless overload of method_clone through the empty Type[].
	/// </summary>
	public static System.Reflection.MethodBase[] method_clone()
	{
		System.Reflection.MethodBase[] methods = new System.Reflection.MethodBase[1];
		
						methods[0] = typeof(Eldelin.Client.Models.PerformerFocus).GetMethod("method_clone", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { 
							 }, null);
		return methods;
	}

}
