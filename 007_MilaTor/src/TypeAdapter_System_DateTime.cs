/*
 * Adapts System.DateTime for the Zendazo runtime by routing every property and method to static
 * helpers on brooexposure_DateTime. Property getters unbox the object into a DateTime and return
 * the helper's result through the Binding's MakeDynamic. Method lookups come in pairs, method_X
 * and constmethod_X, and both names in each pair resolve to the same static constmethod_X helper.
 * The runtime therefore gets an equivalent MethodBase whichever name it asks for.
 */
using System;
using System.Reflection;

public static class TypeAdapter_System_DateTime
{
	/// <summary>
	/// Unboxing copies the DateTime, so the helper works on a value and cannot change the boxed
	/// original. A boxed value of another type throws InvalidCastException, and a null by_ throws
	/// NullReferenceException.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_total_milliseconds(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_total_milliseconds( (System.DateTime)by_ ) );
	}

	public static Zendazo.Runtime.Value property_get_total_seconds(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_total_seconds( (System.DateTime)by_ ) );
	}

	/// <summary>
	/// The text form is produced entirely by the helper; this getter only unboxes and wraps, adding
	/// no formatting of its own.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_time_as_string(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_time_as_string( (System.DateTime)by_ ) );
	}

	/// <summary>
	/// This getter supplies only the stored value, with no reference time of its own, so the day
	/// count depends wholly on the helper.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_days_ago(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_days_ago( (System.DateTime)by_ ) );
	}

	/// <summary>
	/// The second, minute, hour, day, month and year getters share one shape: unbox, call the
	/// helper of the same name, and wrap the result.
	/// </summary>
	public static Zendazo.Runtime.Value property_get_second(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_second( (System.DateTime)by_ ) );
	}

	public static Zendazo.Runtime.Value property_get_minute(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_minute( (System.DateTime)by_ ) );
	}

	public static Zendazo.Runtime.Value property_get_hour(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_hour( (System.DateTime)by_ ) );
	}

	public static Zendazo.Runtime.Value property_get_day(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_day( (System.DateTime)by_ ) );
	}

	public static Zendazo.Runtime.Value property_get_month(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_month( (System.DateTime)by_ ) );
	}

	public static Zendazo.Runtime.Value property_get_year(Zendazo.Runtime.Binding as_, object by_ )
	{
		return as_.MakeDynamic( Eldelin.Client.brooexposure_DateTime.property_get_year( (System.DateTime)by_ ) );
	}

	/// <summary>
	/// Looks up constmethod_add_days(DateTime, int) with Static flags. Because the helper is
	/// static, the receiver DateTime is its first argument and the day count its second; adding 3
	/// days, for example, means invoking it with (value, 3).
	/// </summary>
	public static MethodBase[] method_add_days()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_add_days", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(int)}, null);
		return methods;
	}


	/// <summary>
	/// Performs the same lookup as method_add_days; a new single-element array is built on every
	/// call rather than shared.
	/// </summary>
	public static MethodBase[] constmethod_add_days()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_add_days", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(int)}, null);
		return methods;
	}


	/// <summary>
	/// The hour offset parameter is an int, so this signature cannot request fractional hours.
	/// </summary>
	public static MethodBase[] method_add_hours()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_add_hours", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(int)}, null);
		return methods;
	}


	/// <summary>
	/// Resolves to the same helper as method_add_hours, with the identical (DateTime, int)
	/// signature.
	/// </summary>
	public static MethodBase[] constmethod_add_hours()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_add_hours", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(int)}, null);
		return methods;
	}


	/// <summary>
	/// As with the other add lookups, the match on (DateTime, int) must be exact. If there is none,
	/// GetMethod returns null and the array's only element is null.
	/// </summary>
	public static MethodBase[] method_add_minutes()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_add_minutes", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(int)}, null);
		return methods;
	}


	public static MethodBase[] constmethod_add_minutes()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_add_minutes", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(int)}, null);
		return methods;
	}


	/// <summary>
	/// Seconds follow the same pattern: a static helper with the receiver first and an int count
	/// second.
	/// </summary>
	public static MethodBase[] method_add_seconds()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_add_seconds", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(int)}, null);
		return methods;
	}


	public static MethodBase[] constmethod_add_seconds()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_add_seconds", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(int)}, null);
		return methods;
	}


	/// <summary>
	/// constmethod_to_string takes only the DateTime, so no format argument can be passed through
	/// this entry.
	/// </summary>
	public static MethodBase[] method_to_string()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_to_string", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime)}, null);
		return methods;
	}


	public static MethodBase[] constmethod_to_string()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_to_string", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime)}, null);
		return methods;
	}


	/// <summary>
	/// The comparison helpers take a Nullable&lt;DateTime&gt; as their second argument, so a call
	/// can supply an absent date; the helper decides the result for null.
	/// </summary>
	public static MethodBase[] method_is_equal()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_is_equal", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(System.Nullable<System.DateTime>)}, null);
		return methods;
	}


	public static MethodBase[] constmethod_is_equal()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_is_equal", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(System.Nullable<System.DateTime>)}, null);
		return methods;
	}


	/// <summary>
	/// Uses the same (DateTime, Nullable&lt;DateTime&gt;) lookup shape as is_equal, with the
	/// receiver passed first.
	/// </summary>
	public static MethodBase[] method_is_after()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_is_after", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(System.Nullable<System.DateTime>)}, null);
		return methods;
	}


	public static MethodBase[] constmethod_is_after()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_is_after", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(System.Nullable<System.DateTime>)}, null);
		return methods;
	}


	/// <summary>
	/// Before mirrors after: the helper is static, the receiver comes first and the other date may
	/// be null.
	/// </summary>
	public static MethodBase[] method_is_before()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_is_before", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(System.Nullable<System.DateTime>)}, null);
		return methods;
	}


	/// <summary>
	/// Returns the same helper as method_is_before, completing the method_X and constmethod_X
	/// pairing for every operation in this adapter.
	/// </summary>
	public static MethodBase[] constmethod_is_before()
	{
		MethodBase[] methods = new MethodBase[1];
		methods[0] = (MethodBase)typeof( Eldelin.Client.brooexposure_DateTime ).GetMethod( "constmethod_is_before", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[] {typeof(System.DateTime), typeof(System.Nullable<System.DateTime>)}, null);
		return methods;
	}

}
