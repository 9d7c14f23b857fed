/*
 * Exposes the runtime list, map, random-number and playlist types to a script binding layer
 * through static adapter classes, one per host type. Property and subscript adapters take a
 * Binding and an untyped target, cast the target to the host type, coerce incoming script values
 * with Binding.CoerceValue and wrap results with Binding.MakeDynamic. Method adapters do not call
 * anything; they hand back reflection handles, so the caller invokes the host method itself. The
 * list adapter also lets a Binding attach and detach its own Handler1 method on the list's Changed
 * event, so subscribe and unsubscribe must be paired with the same Binding instance.
 */
using System;
using System.Reflection;
using Broo.Lib;
using Zendazo.Runtime;

/// <summary>
/// Adapter for BrooList: each member either reads or writes through a list passed as an untyped
/// target, or describes one of the list's instance methods by name and exact parameter types.
/// </summary>
public static class TypeAdapter_Broo_Runtime_BrooList {
	/// <summary>
	/// The cast throws InvalidCastException when target is not a BrooList, and a null target fails
	/// with NullReferenceException on the member access; the same holds for every getter and
	/// subscript in this file.
	/// </summary>
	public static Value property_get_by_value(Binding binding, object target) {
		return binding.MakeDynamic(((BrooList)target).property_by_value);
	}
	/// <summary>
	/// Same pattern as the getter above: read one member of the list, then let the binding wrap the
	/// raw result as a script value.
	/// </summary>
	public static Value property_get_first(Binding binding, object target) {
		return binding.MakeDynamic(((BrooList)target).property_first);
	}
	public static Value property_get_last(Binding binding, object target) {
		return binding.MakeDynamic(((BrooList)target).property_last);
	}
	/// <summary>
	/// Reads property_top, a separate member from property_last; the two getters are not aliases of
	/// each other.
	/// </summary>
	public static Value property_get_top(Binding binding, object target) {
		return binding.MakeDynamic(((BrooList)target).property_top);
	}
	public static Value property_get_count(Binding binding, object target) {
		return binding.MakeDynamic(((BrooList)target).property_count);
	}
	/// <summary>
	/// The script name and the host method differ here: method_skip and constmethod_skip both
	/// resolve to the host's constmethod_skip(int), so a call through either name reaches the same
	/// method. The lookup runs again on every call, includes non-public instance members, and the
	/// exact Type[] selects a single overload, so a host overload with another parameter list is
	/// not returned.
	/// </summary>
	public static MethodBase[] method_skip() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_skip", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	/// <summary>
	/// Identical lookup to method_skip; editing one without the other would make the two script
	/// names reach different host methods.
	/// </summary>
	public static MethodBase[] constmethod_skip() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_skip", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	public static MethodBase[] method_take() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_take", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	public static MethodBase[] constmethod_take() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_take", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	/// <summary>
	/// The parameter type is Value, so the host overload must declare Value exactly; an overload
	/// taking object or int would not match this lookup.
	/// </summary>
	public static MethodBase[] method_contains() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_contains", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	public static MethodBase[] constmethod_contains() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_contains", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	/// <summary>
	/// The Type[] order must match the host signature: the seed Value comes first, then the
	/// combining Func&lt;Value, Value, Value&gt;.
	/// </summary>
	public static MethodBase[] method_reduce() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_reduce", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value), typeof(System.Func<Value, Value, Value>)}, null)};
	}
	public static MethodBase[] constmethod_reduce() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_reduce", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value), typeof(System.Func<Value, Value, Value>)}, null)};
	}
	/// <summary>
	/// Matches only an overload whose single parameter is Func&lt;Value, Value&gt;.
	/// </summary>
	public static MethodBase[] method_map() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_map", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(System.Func<Value, Value>)}, null)};
	}
	public static MethodBase[] constmethod_map() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_map", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(System.Func<Value, Value>)}, null)};
	}
	/// <summary>
	/// An empty Type[] selects the parameterless overload; an overload with optional parameters
	/// would not match.
	/// </summary>
	public static MethodBase[] method_distinct() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_distinct", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	public static MethodBase[] constmethod_distinct() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_distinct", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	/// <summary>
	/// The comparer is a Func&lt;Value, Value, int&gt;, so the host expects a comparison result
	/// rather than a key selector.
	/// </summary>
	public static MethodBase[] method_order_by() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_order_by", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(System.Func<Value, Value, int>)}, null)};
	}
	public static MethodBase[] constmethod_order_by() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_order_by", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(System.Func<Value, Value, int>)}, null)};
	}
	/// <summary>
	/// Resolves to the host method of the same name, and there is no constmethod_reverse adapter;
	/// the same holds for randomize, randomize_seed, clear, remove_at, remove, insert, pop, add and
	/// push below.
	/// </summary>
	public static MethodBase[] method_reverse() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_reverse", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	/// <summary>
	/// Takes a single int argument.
	/// </summary>
	public static MethodBase[] method_flatten() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_flatten", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	public static MethodBase[] constmethod_flatten() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_flatten", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	/// <summary>
	/// The seeded variant takes an int, whereas method_randomize_seed further down takes a
	/// MathRandom instance; the two are looked up with different parameter types.
	/// </summary>
	public static MethodBase[] method_randomized_seed() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_randomized_seed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	public static MethodBase[] constmethod_randomized_seed() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_randomized_seed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	public static MethodBase[] method_randomized() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_randomized", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	public static MethodBase[] constmethod_randomized() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_randomized", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	/// <summary>
	/// Parameterless, and it maps to method_randomize rather than to constmethod_randomized above.
	/// </summary>
	public static MethodBase[] method_randomize() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_randomize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	/// <summary>
	/// The only list method here whose parameter is a host object type (MathRandom) rather than
	/// int, Value, a delegate or BrooList.
	/// </summary>
	public static MethodBase[] method_randomize_seed() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_randomize_seed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(MathRandom)}, null)};
	}
	public static MethodBase[] method_clear() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_clear", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	/// <summary>
	/// Looks up the element by Value, the same parameter type that contains uses.
	/// </summary>
	public static MethodBase[] method_index_of() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	public static MethodBase[] constmethod_index_of() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_index_of", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	/// <summary>
	/// remove_at takes an int position while remove below takes a Value, so the two names are not
	/// interchangeable overloads.
	/// </summary>
	public static MethodBase[] method_remove_at() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_remove_at", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	public static MethodBase[] method_remove() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	/// <summary>
	/// Parameter order is index first, then the Value to insert.
	/// </summary>
	public static MethodBase[] method_insert() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_insert", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int), typeof(Value)}, null)};
	}
	/// <summary>
	/// Has the same (int, Value) signature as insert but resolves to constmethod_insert_consthack,
	/// a different host method.
	/// </summary>
	public static MethodBase[] method_insert_consthack() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_insert_consthack", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int), typeof(Value)}, null)};
	}
	public static MethodBase[] constmethod_insert_consthack() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_insert_consthack", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int), typeof(Value)}, null)};
	}
	/// <summary>
	/// Parameterless lookup of the host's method_pop.
	/// </summary>
	public static MethodBase[] method_pop() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_pop", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	public static MethodBase[] method_add() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_add", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	/// <summary>
	/// Same single Value parameter as method_add, but it maps to constmethod_add_consthack instead.
	/// </summary>
	public static MethodBase[] method_add_consthack() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_add_consthack", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	public static MethodBase[] constmethod_add_consthack() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_add_consthack", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	/// <summary>
	/// Both add_for_listcomp names resolve to constmethod_add_for_listcomp(Value).
	/// </summary>
	public static MethodBase[] method_add_for_listcomp() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_add_for_listcomp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	public static MethodBase[] constmethod_add_for_listcomp() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_add_for_listcomp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	public static MethodBase[] method_push() {
		return new MethodBase[] {typeof(BrooList).GetMethod("method_push", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	/// <summary>
	/// The parameter is typed BrooList, so only an overload declaring BrooList exactly is found,
	/// not one taking Value.
	/// </summary>
	public static MethodBase[] method_concat() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_concat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(BrooList)}, null)};
	}
	public static MethodBase[] constmethod_concat() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_concat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(BrooList)}, null)};
	}
	public static MethodBase[] method_to_list() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_to_list", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	public static MethodBase[] constmethod_to_list() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_to_list", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	/// <summary>
	/// Both clone names resolve to the parameterless constmethod_clone.
	/// </summary>
	public static MethodBase[] method_clone() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_clone", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	public static MethodBase[] constmethod_clone() {
		return new MethodBase[] {typeof(BrooList).GetMethod("constmethod_clone", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	/// <summary>
	/// The index is coerced to int and then unboxed with (int), which only succeeds if CoerceValue
	/// returns a boxed int; for example a script value 2 becomes a boxed 2 and reads element 2.
	/// </summary>
	public static Value subscript_get(Binding binding, object target, Value index) {
		return binding.MakeDynamic(((BrooList)target).subscript_get((int)binding.CoerceValue(index, typeof(int))));
	}
	/// <summary>
	/// C# evaluates arguments left to right, so the index is coerced before the value; a failing
	/// index coercion stops the call before the value is touched.
	/// </summary>
	public static void subscript_set(Binding binding, object target, Value index, Value value) {
		((BrooList)target).subscript_set((int)binding.CoerceValue(index, typeof(int)), (Value)binding.CoerceValue(value, typeof(Value)));
	}
	/// <summary>
	/// Builds a DataSourceChangedDelegate bound to this binding instance and its Handler1(object)
	/// method, found among public or non-public members. Each call adds another handler, so
	/// subscribing twice makes Handler1 run twice per Changed event.
	/// </summary>
	public static void subscribe(Binding binding, object target) {
		((BrooList)target).Changed += (System.DataSourceChangedDelegate)System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), binding, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
	}
	/// <summary>
	/// A fresh delegate is built, but delegates with the same target and method compare equal, so
	/// -= removes one matching handler added by subscribe; passing a different Binding removes
	/// nothing.
	/// </summary>
	public static void unsubscribe(Binding binding, object target) {
		((BrooList)target).Changed -= (System.DataSourceChangedDelegate)System.Delegate.CreateDelegate(typeof(System.DataSourceChangedDelegate), binding, typeof(Binding).GetMethod("Handler1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(object)}, null));
	}
}

/// <summary>
/// Adapter for the nested BrooList.ByValue type, which is read by a Value key rather than an int
/// index.
/// </summary>
public static class TypeAdapter_Broo_Runtime_BrooList_p_ByValue {
	public static Value subscript_get(Binding binding, object target, Value key) {
		// The key is coerced to Value before lookup, unlike BrooList.subscript_get, which coerces
		// to int.
		return binding.MakeDynamic(((BrooList.ByValue)target).subscript_get((Value)binding.CoerceValue(key, typeof(Value))));
	}
}

/// <summary>
/// Adapter for MathRandom: every script name resolves to a constmethod_ host method.
/// </summary>
public static class TypeAdapter_Broo_Lib_MathRandom {
	/// <summary>
	/// next_range takes a single int argument.
	/// </summary>
	public static MethodBase[] method_next_range() {
		return new MethodBase[] {typeof(MathRandom).GetMethod("constmethod_next_range", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	public static MethodBase[] constmethod_next_range() {
		return new MethodBase[] {typeof(MathRandom).GetMethod("constmethod_next_range", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(int)}, null)};
	}
	/// <summary>
	/// next_double is parameterless.
	/// </summary>
	public static MethodBase[] method_next_double() {
		return new MethodBase[] {typeof(MathRandom).GetMethod("constmethod_next_double", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	public static MethodBase[] constmethod_next_double() {
		return new MethodBase[] {typeof(MathRandom).GetMethod("constmethod_next_double", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
}

/// <summary>
/// Adapter for PlaylistBase that exposes three read-only properties and no methods or subscripts.
/// </summary>
public static class TypeAdapter_Eldelin_Broker_Api_PlaylistBase {
	/// <summary>
	/// Reads the .NET-style PascalCase properties Source, PlaylistId and Broker directly, not
	/// property_ members as the other adapters do.
	/// </summary>
	public static Value property_get_source(Binding binding, object target) {
		return binding.MakeDynamic(((Eldelin.Broker.Api.PlaylistBase)target).Source);
	}
	public static Value property_get_playlist_id(Binding binding, object target) {
		return binding.MakeDynamic(((Eldelin.Broker.Api.PlaylistBase)target).PlaylistId);
	}
	public static Value property_get_broker(Binding binding, object target) {
		return binding.MakeDynamic(((Eldelin.Broker.Api.PlaylistBase)target).Broker);
	}
}

/// <summary>
/// Adapter for BrooMap, which supports both named property access with a string name and subscript
/// access with a Value key.
/// </summary>
public static class TypeAdapter_Broo_Runtime_BrooMap {
	public static Value property_get_count(Binding binding, object target) {
		return binding.MakeDynamic(((BrooMap)target).property_count);
	}
	/// <summary>
	/// contains takes a Value, the same type used for subscript keys.
	/// </summary>
	public static MethodBase[] method_contains() {
		return new MethodBase[] {typeof(BrooMap).GetMethod("constmethod_contains", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	public static MethodBase[] constmethod_contains() {
		return new MethodBase[] {typeof(BrooMap).GetMethod("constmethod_contains", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	/// <summary>
	/// clear and remove map to same-named host methods and have no constmethod_ counterparts.
	/// </summary>
	public static MethodBase[] method_clear() {
		return new MethodBase[] {typeof(BrooMap).GetMethod("method_clear", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	public static MethodBase[] method_remove() {
		return new MethodBase[] {typeof(BrooMap).GetMethod("method_remove", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {typeof(Value)}, null)};
	}
	/// <summary>
	/// Both clone names resolve to the parameterless constmethod_clone.
	/// </summary>
	public static MethodBase[] method_clone() {
		return new MethodBase[] {typeof(BrooMap).GetMethod("constmethod_clone", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	public static MethodBase[] constmethod_clone() {
		return new MethodBase[] {typeof(BrooMap).GetMethod("constmethod_clone", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[] {}, null)};
	}
	/// <summary>
	/// The name is passed through as a raw string with no coercion, unlike subscript keys, which go
	/// through CoerceValue.
	/// </summary>
	public static Value property_get(Binding binding, object target, string name) {
		return binding.MakeDynamic(((BrooMap)target).property_get(name));
	}
	/// <summary>
	/// Only the value is coerced to Value; the name string reaches the map unchanged.
	/// </summary>
	public static void property_set(Binding binding, object target, string name, Value value) {
		((BrooMap)target).property_set(name, (Value)binding.CoerceValue(value, typeof(Value)));
	}
	/// <summary>
	/// The key is coerced to Value, so any script value can act as a key.
	/// </summary>
	public static Value subscript_get(Binding binding, object target, Value key) {
		return binding.MakeDynamic(((BrooMap)target).subscript_get((Value)binding.CoerceValue(key, typeof(Value))));
	}
	/// <summary>
	/// Key and value are both coerced, key first, matching the left-to-right argument order used by
	/// the list's subscript_set.
	/// </summary>
	public static void subscript_set(Binding binding, object target, Value key, Value value) {
		((BrooMap)target).subscript_set((Value)binding.CoerceValue(key, typeof(Value)), (Value)binding.CoerceValue(value, typeof(Value)));
	}
}
