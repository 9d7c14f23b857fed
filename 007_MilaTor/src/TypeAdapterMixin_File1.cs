/*
 * Adapts NullDate values for the Zendazo binding runtime. Five getters compute their values
 * through static helpers on brooexposure_NullDate, and three read NullDate properties directly.
 * The add_days entries give the runtime a reflected instance method rather than a value.
 */
using System;
using System.Reflection;
using Zendazo.Runtime;
using Eldelin.Broker.Api;

public static class TypeAdapter_Eldelin_NullDate
{
	public static Value property_get_days_ago(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.brooexposure_NullDate.property_get_days_ago((Eldelin.NullDate) by));
	}
	public static Value property_get_as_int(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.brooexposure_NullDate.property_get_as_int((Eldelin.NullDate) by));
	}
	public static Value property_get_day(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.brooexposure_NullDate.property_get_day((Eldelin.NullDate) by));
	}
	public static Value property_get_month(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.brooexposure_NullDate.property_get_month((Eldelin.NullDate) by));
	}
	public static Value property_get_year(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) Eldelin.Client.brooexposure_NullDate.property_get_year((Eldelin.NullDate) by));
	}
	/// <summary>
	/// IsValid, IsEmpty and AnyEmpty are read straight from the date, with no helper in between.
	/// </summary>
	public static Value property_get_is_valid(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((Eldelin.NullDate) by).IsValid);
	}
	public static Value property_get_is_empty(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((Eldelin.NullDate) by).IsEmpty);
	}
	public static Value property_get_any_empty(Zendazo.Runtime.Binding @as, object by)
	{
		return @as.MakeDynamic((object) ((Eldelin.NullDate) by).AnyEmpty);
	}
	/// <summary>
	/// AddDays is looked up as an instance method taking one int, so whoever invokes the handle
	/// must supply a NullDate as the target. method_add_days and constmethod_add_days return the
	/// same lookup.
	/// </summary>
	public static MethodBase[] method_add_days()
	{
		return new MethodBase[] {
			typeof(Eldelin.NullDate).GetMethod("AddDays", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, new Type[] { typeof(int) }, null),
		};
	}
	public static MethodBase[] constmethod_add_days()
	{
		return new MethodBase[] {
			typeof(Eldelin.NullDate).GetMethod("AddDays", BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, new Type[] { typeof(int) }, null),
		};
	}
}
