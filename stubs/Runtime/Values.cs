// Stand-in for the UI script runtime (Zendazo.Runtime), not part of this program:
// script values, the script containers, equations, templates and the bases of script-visible objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Zendazo.Runtime
{
	// A script value: the CLR object it holds. Script numbers are doubles.
	public class Value
	{
		public readonly object Object;

		Value(object o) { Object = o; }

		public static Value Make(object o)
		{
			if (o is Value)
				return (Value)o;
			if (o is int || o is long || o is short || o is byte || o is uint || o is ulong || o is ushort || o is sbyte || o is float || o is decimal)
				o = Convert.ToDouble(o, CultureInfo.InvariantCulture);
			return new Value(o);
		}

		public override bool Equals(object obj)
		{
			var v = obj as Value;
			return v != null && ZendazoDataObject.ReferenceOrPrimitiveEquals(Object, v.Object);
		}

		public override int GetHashCode() { return Object == null ? 0 : Object.GetHashCode(); }
	}

	public interface IEquation
	{
		void Connect(Action<IEquation> changed);
		void Disconnect(Action<IEquation> changed);
		double GetNumberValue();
		bool GetBooleanValue();
		string GetStringValue();
		object GetObjectValue();
	}

	// Reads a value of one type from the UI file's text and builds it (see [ZendazoCustomValue]).
	public interface ICustomValue
	{
		bool TryParse(string text, out byte[] bs);
		object Instantiate(byte[] bs, int off, int count);
		string PrettyPrint(byte[] bs, int off, int count);
	}

	public static class Coerce
	{
		public static int ToInteger(object o)
		{
			if (o is Value)
				o = ((Value)o).Object;
			if (o == null)
				return 0;
			if (o is string)
				return (int)double.Parse((string)o, CultureInfo.InvariantCulture);
			return Convert.ToInt32(o, CultureInfo.InvariantCulture);
		}
	}

	public static class ZendazoDataObject
	{
		// Same object, or equal numbers/strings/bools/enums.
		public static bool ReferenceOrPrimitiveEquals(object a, object b)
		{
			if (ReferenceEquals(a, b))
				return true;
			if (a == null || b == null)
				return false;
			if ((a.GetType().IsPrimitive || a is string || a is Enum || a is decimal) && a.GetType() == b.GetType())
				return a.Equals(b);
			if (a.GetType().IsPrimitive && b.GetType().IsPrimitive && !(a is bool) && !(b is bool))
				return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture);
			return false;
		}
	}

	// Base of the C# objects that scripts see (property_*, method_* members); instance state only.
	public class ScriptObject
	{
	}

	// Base of script objects whose values never change after construction.
	public class ImmutableScriptObject
	{
	}

	// An element of the UI file that builds a new T (with its own scope) each time it is instantiated.
	public class Template<T>
	{
		readonly ZendazoContext _cx;
		readonly XElement _element;
		readonly IScope _scope;

		internal Template(ZendazoContext cx, XElement element, IScope scope)
		{
			_cx = cx;
			_element = element;
			_scope = scope;
		}

		public T Instantiate()
		{
			return (T)_cx.Build(_element, typeof(T), new ZendazoContext.Scope(_scope));
		}
	}

	// A script function; the stand-in evaluates no script code, so its body is a CLR delegate.
	public class Function
	{
		public readonly ZendazoContext _cx;
		readonly Func<ArgList, Value> _body;

		public Function(ZendazoContext cx, Func<ArgList, Value> body)
		{
			_cx = cx;
			_body = body;
		}

		public Value Call(ArgList args)
		{
			return _body(args);
		}
	}

	public class ArgList
	{
		readonly List<Value> _args;

		public ArgList(int count) { _args = new List<Value>(count); }

		public void Push(Value v) { _args.Add(v); }

		public Value this[int i] { get { return _args[i]; } }
	}

	public class ZendazoTuple
	{
		readonly Value[] _items;

		public ZendazoTuple(params Value[] items) { _items = items; }

		public object this[int i] { get { return _items[i].Object; } }

		public Value subscript_get(int i) { return _items[i]; }

		public void subscript_set(int i, Value v) { _items[i] = v; }
	}

	public class BrooKeyValuePair
	{
		public readonly Value property_key;
		public readonly Value property_val;

		public BrooKeyValuePair(Value key, Value val) { property_key = key; property_val = val; }
	}

	public class BrooMap
	{
		readonly Dictionary<Value, Value> _d = new Dictionary<Value, Value>();

		public BrooMap(string[] keys, Value[] values)
		{
			for (int i = 0; i < keys.Length; i++)
				_d[Value.Make(keys[i])] = values[i];
		}

		public int property_count { get { return _d.Count; } }
		public Value property_get(string name) { return subscript_get(Value.Make(name)); }
		public void property_set(string name, Value v) { subscript_set(Value.Make(name), v); }
		public Value subscript_get(Value key) { Value v; return _d.TryGetValue(key, out v) ? v : Value.Make(null); }
		public void subscript_set(Value key, Value v) { _d[key] = v; }
		public bool constmethod_contains(Value key) { return _d.ContainsKey(key); }
		public void method_clear() { _d.Clear(); }
		public void method_remove(Value key) { _d.Remove(key); }

		public BrooMap constmethod_clone()
		{
			var m = new BrooMap(new string[0], new Value[0]);
			foreach (var kv in _d)
				m._d[kv.Key] = kv.Value;
			return m;
		}
	}

	public class BrooList : IDataSource
	{
		readonly List<Value> _l;

		public BrooList() { _l = new List<Value>(); }
		public BrooList(IEnumerable<Value> items) { _l = new List<Value>(items); }

		public event DataSourceChangedDelegate Changed;
		public int Count { get { return _l.Count; } }
		public object this[int i] { get { return _l[i].Object; } }

		void _Changed() { var c = Changed; if (c != null) c(this); }

		public ByValue property_by_value { get { return new ByValue(this); } }
		public int property_count { get { return _l.Count; } }
		public Value property_first { get { return _l.Count == 0 ? Value.Make(null) : _l[0]; } }
		public Value property_last { get { return _l.Count == 0 ? Value.Make(null) : _l[_l.Count - 1]; } }
		public Value property_top { get { return property_last; } }
		public Value subscript_get(int i) { return _l[i]; }
		public void subscript_set(int i, Value v) { _l[i] = v; _Changed(); }

		public BrooList constmethod_skip(int n) { return new BrooList(_l.Skip(n)); }
		public BrooList constmethod_take(int n) { return new BrooList(_l.Take(n)); }
		public bool constmethod_contains(Value v) { return _l.Contains(v); }
		public Value constmethod_reduce(Value seed, Func<Value, Value, Value> f) { return _l.Aggregate(seed, f); }
		public BrooList constmethod_map(Func<Value, Value> f) { return new BrooList(_l.Select(f)); }
		public BrooList constmethod_distinct() { return new BrooList(_l.Distinct()); }
		public BrooList constmethod_order_by(Func<Value, Value, int> cmp) { var l = new List<Value>(_l); l.Sort((a, b) => cmp(a, b)); return new BrooList(l); }
		public int constmethod_index_of(Value v) { return _l.IndexOf(v); }
		public BrooList constmethod_insert_consthack(int i, Value v) { _l.Insert(i, v); _Changed(); return this; }
		public BrooList constmethod_add_consthack(Value v) { _l.Add(v); _Changed(); return this; }
		public BrooList constmethod_add_for_listcomp(Value v) { _l.Add(v); return this; }
		public BrooList constmethod_concat(BrooList other) { return new BrooList(_l.Concat(other._l)); }
		public BrooList constmethod_to_list() { return new BrooList(_l); }
		public BrooList constmethod_clone() { return new BrooList(_l); }
		public BrooList constmethod_randomized() { return constmethod_randomized_seed(Environment.TickCount); }
		public BrooList constmethod_randomized_seed(int seed) { var l = new BrooList(_l); l._Shuffle(new Random(seed)); return l; }

		// Flattens nested lists down to depth levels.
		public BrooList constmethod_flatten(int depth)
		{
			var r = new BrooList();
			foreach (var v in _l)
			{
				var inner = v.Object as BrooList;
				if (inner != null && depth > 0)
					r._l.AddRange(inner.constmethod_flatten(depth - 1)._l);
				else
					r._l.Add(v);
			}
			return r;
		}

		public void method_reverse() { _l.Reverse(); _Changed(); }
		public void method_randomize() { _Shuffle(new Random()); _Changed(); }
		public void method_randomize_seed(Broo.Lib.MathRandom random) { _Shuffle(random.Random); _Changed(); }
		public void method_clear() { _l.Clear(); _Changed(); }
		public void method_remove_at(int i) { _l.RemoveAt(i); _Changed(); }
		public void method_remove(Value v) { if (_l.Remove(v)) _Changed(); }
		public void method_insert(int i, Value v) { _l.Insert(i, v); _Changed(); }
		public Value method_pop() { var v = _l[_l.Count - 1]; _l.RemoveAt(_l.Count - 1); _Changed(); return v; }
		public void method_add(Value v) { _l.Add(v); _Changed(); }
		public void method_push(Value v) { method_add(v); }

		void _Shuffle(Random r)
		{
			for (int i = _l.Count - 1; i > 0; i--)
			{
				int j = r.Next(i + 1);
				var t = _l[i]; _l[i] = _l[j]; _l[j] = t;
			}
		}

		// list.by_value[v]: the index of v in the list, or -1.
		public class ByValue
		{
			readonly BrooList _list;

			public ByValue(BrooList list) { _list = list; }

			public int subscript_get(Value v) { return _list._l.IndexOf(v); }
		}
	}

	// A C# IList seen by scripts.
	public class IListWrapper
	{
		readonly System.Collections.IList _l;

		public IListWrapper(System.Collections.IList l) { _l = l; }

		public int property_count { get { return _l.Count; } }
		public object subscript_get(int i) { return _l[i]; }
		public BrooList constmethod_to_list() { return new BrooList(_l.Cast<object>().Select(Value.Make)); }
		public BrooList constmethod_clone() { return constmethod_to_list(); }
		public BrooList constmethod_order_by(Func<Value, Value, int> cmp) { return constmethod_to_list().constmethod_order_by(cmp); }
		public int constmethod_index_of(object o) { return _l.IndexOf(o); }
		public void method_clear() { _l.Clear(); }
		public void method_remove_at(int i) { _l.RemoveAt(i); }
		public void method_insert(int i, object o) { _l.Insert(i, o); }
		public void method_add(object o) { _l.Add(o); }
	}

	// A script list seen by C# as an IList<T>: its items are coerced to T through the binding.
	public class IList_Adapter<T> : IList<T>
	{
		readonly Binding _binding;
		readonly BrooList _list;

		public IList_Adapter(Binding binding, BrooList list) { _binding = binding; _list = list; }

		public T this[int i] { get { return (T)_binding.CoerceValue(_list.subscript_get(i), typeof(T)); } set { _list.subscript_set(i, _binding.MakeDynamic(value)); } }
		public int Count { get { return _list.property_count; } }
		public bool IsReadOnly { get { return false; } }
		public void Add(T item) { _list.method_add(_binding.MakeDynamic(item)); }
		public void Insert(int i, T item) { _list.method_insert(i, _binding.MakeDynamic(item)); }
		public void RemoveAt(int i) { _list.method_remove_at(i); }
		public void Clear() { _list.method_clear(); }
		public int IndexOf(T item) { return _list.constmethod_index_of(_binding.MakeDynamic(item)); }
		public bool Contains(T item) { return IndexOf(item) >= 0; }
		public bool Remove(T item) { int i = IndexOf(item); if (i < 0) return false; RemoveAt(i); return true; }
		public void CopyTo(T[] a, int at) { for (int i = 0; i < Count; i++) a[at + i] = this[i]; }
		public IEnumerator<T> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	// A C# IDictionary seen by scripts.
	public class IDictionaryWrapper
	{
		readonly System.Collections.IDictionary _d;

		public IDictionaryWrapper(System.Collections.IDictionary d) { _d = d; }

		public int property_count { get { return _d.Count; } }
		public object property_get(string name) { return _d[name]; }
		public void method_clear() { _d.Clear(); }
		public void method_remove(object key) { _d.Remove(key); }
		public void method_add(object key, object value) { _d.Add(key, value); }
	}

	// The script's undefined value: it has no properties.
	public class Undefined
	{
		public int property_count { get { return 0; } }
		public object property_get(string name) { return null; }
	}

	// A primitive script value seen as an object: it has no properties.
	public class Primitive
	{
		public int property_count { get { return 0; } }
		public object property_get(string name) { return null; }
	}

	// The value of a parameter the script left out: it has no properties.
	public class DefaultArgument
	{
		public int property_count { get { return 0; } }
		public object property_get(string name) { return null; }
	}
}

namespace Broo.Lib
{
	public class MathRandom
	{
		internal readonly Random Random;

		public MathRandom(int seed) { Random = new Random(seed); }

		public double constmethod_next_double() { return Random.NextDouble(); }
		public int constmethod_next_range(int n) { return Random.Next(n); }
	}
}
