// Stand-in for the UI script runtime (Zendazo.Runtime), not part of this program:
// the binding between script values and C# objects. It finds the generated TypeAdapter_* classes of the
// bindings assembly by reflection and calls them (property_get_*, property_set_*, method_*, subscript_*, subscribe).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Zendazo.Runtime
{
	public class Binding
	{
		const BindingFlags Static = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;

		public readonly ZendazoContext _cx;
		readonly Dictionary<string, Type> _adapters = new Dictionary<string, Type>();
		readonly Type _delegateadapters;

		public Binding(ZendazoContext cx)
		{
			_cx = cx;
			if (cx.BindingsAssembly == null)
				return;
			// adapters are found by class name, also those declared inside a namespace
			foreach (var t in ZendazoContext._Types(cx.BindingsAssembly))
			{
				if (t.Name.StartsWith("TypeAdapter_"))
					_adapters[t.Name] = t;
				else if (t.Name == "DelegateAdapters")
					_delegateadapters = t;
			}
		}

		public Value MakeDynamic(object x)
		{
			return Value.Make(x);
		}

		// The value held by v as type t; a script Function becomes a t callback through DelegateAdapters.
		public object CoerceValue(Value v, Type t)
		{
			if (t == typeof(Value))
				return v;
			var o = v == null ? null : v.Object;
			if (o == null || t.IsInstanceOfType(o))
				return o;
			if (o is Function && typeof(Delegate).IsAssignableFrom(t))
				return _Callback((Function)o, t);
			var u = Nullable.GetUnderlyingType(t) ?? t;
			if (o is string && u != typeof(string))
				return _cx.FromText((string)o, t);
			if (u.IsEnum)
				return Enum.ToObject(u, Convert.ToInt64(o, CultureInfo.InvariantCulture));
			return Convert.ChangeType(o, u, CultureInfo.InvariantCulture);
		}

		// Event handler the adapters' subscribe methods hook to the events of C# objects.
		void Handler1(object o)
		{
			_cx.NotifyChanged(o);
		}

		public Value GetProperty(object target, string name)
		{
			MethodInfo m;
			if ((m = _Find(target, "property_get_" + name)) != null)
				return (Value)_Invoke(m, this, target);
			if ((m = _Find(target, "property_get")) != null)
				return (Value)_Invoke(m, this, target, name);
			throw new MissingMemberException(target.GetType().FullName, name);
		}

		public void SetProperty(object target, string name, Value v)
		{
			MethodInfo m;
			if ((m = _Find(target, "property_set_" + name)) != null)
				_Invoke(m, this, target, v);
			else if ((m = _Find(target, "property_set")) != null)
				_Invoke(m, this, target, name, v);
			else
				throw new MissingMemberException(target.GetType().FullName, name);
		}

		public Value GetSubscript(object target, Value key)
		{
			var m = _Find(target, "subscript_get");
			if (m == null)
				throw new MissingMemberException(target.GetType().FullName, "subscript_get");
			return (Value)_Invoke(m, this, target, key);
		}

		public void SetSubscript(object target, Value key, Value v)
		{
			var m = _Find(target, "subscript_set");
			if (m == null)
				throw new MissingMemberException(target.GetType().FullName, "subscript_set");
			_Invoke(m, this, target, key, v);
		}

		// Hooks the change events of target to NotifyChanged (and unhooks them).
		public void Subscribe(object target)
		{
			var m = _Find(target, "subscribe");
			if (m != null)
				_Invoke(m, this, target);
		}

		public void Unsubscribe(object target)
		{
			var m = _Find(target, "unsubscribe");
			if (m != null)
				_Invoke(m, this, target);
		}

		// Calls the script method name: the first of the adapter's C# methods that takes these arguments.
		// A static method (a brooexposure_* helper) takes the target as its first parameter.
		public Value CallMethod(object target, string name, params Value[] args)
		{
			var m = _Find(target, "method_" + name) ?? _Find(target, "constmethod_" + name);
			if (m == null)
				throw new MissingMemberException(target.GetType().FullName, name);
			foreach (var mb in ((MethodBase[])_Invoke(m)).Where(x => x != null))
			{
				var ps = mb.GetParameters();
				int first = mb.IsStatic ? 1 : 0;
				if (ps.Length - first < args.Length || ps.Skip(first + args.Length).Any(p => !p.IsOptional))
					continue;
				var cargs = new object[ps.Length];
				if (first == 1)
					cargs[0] = target;
				try
				{
					for (int i = first; i < ps.Length; i++)
						cargs[i] = i - first < args.Length ? CoerceValue(args[i - first], ps[i].ParameterType) : ps[i].DefaultValue;
				}
				catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException || e is ArgumentException)
				{
					continue;
				}
				var r = mb is ConstructorInfo ? ((ConstructorInfo)mb).Invoke(cargs) : _Invoke((MethodInfo)mb, mb.IsStatic ? null : target, cargs);
				return MakeDynamic(r);
			}
			throw new MissingMethodException(string.Format("{0}.{1}: no overload takes these {2} arguments", target.GetType().FullName, name, args.Length));
		}

		static object _Invoke(MethodInfo m, params object[] args)
		{
			return _Invoke(m, null, args);
		}

		static object _Invoke(MethodInfo m, object target, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		// The adapter method name of target's type, its base types or its interfaces.
		MethodInfo _Find(object target, string name)
		{
			var t = target.GetType();
			foreach (var tt in _BaseTypes(t).Concat(t.GetInterfaces()))
			{
				var a = _Adapter(tt);
				var m = a == null ? null : a.GetMethod(name, Static);
				if (m != null)
					return m;
			}
			return null;
		}

		static IEnumerable<Type> _BaseTypes(Type t)
		{
			for (; t != null; t = t.BaseType)
				yield return t;
		}

		Type _Adapter(Type t)
		{
			Type a;
			var name = Mangle(t);
			if (_adapters.TryGetValue("TypeAdapter_" + name, out a))
				return a;
			// the runtime's own types were adapted under the runtime's older name, Broo.Runtime
			if (name.StartsWith("Zendazo_Runtime_"))
				_adapters.TryGetValue("TypeAdapter_Broo_Runtime_" + name.Substring(16).Replace("Zendazo", "Broo"), out a);
			return a;
		}

		// The name part of an adapter class: QuameRio.ListDataSource<Eldelin.Broker.Api.Image> is
		// QuameRio_ListDataSource_bt_1l_Eldelin_Broker_Api_Image_l; a nested type's '+' is _p_.
		internal static string Mangle(Type t)
		{
			var s = new StringBuilder();
			foreach (var c in _ClrName(t))
			{
				switch (c)
				{
					case '.': s.Append('_'); break;
					case '`': s.Append("_bt_"); break;
					case '+': s.Append("_p_"); break;
					case '[': s.Append("l_"); break;
					case ']': s.Append("_l"); break;
					case ',': s.Append("_c_"); break;
					default: s.Append(c); break;
				}
			}
			return s.ToString();
		}

		static string _ClrName(Type t)
		{
			if (!t.IsGenericType)
				return t.FullName;
			return t.GetGenericTypeDefinition().FullName + "[" + string.Join(",", t.GetGenericArguments().Select(_ClrName)) + "]";
		}

		// A t that calls the script function fn: DelegateAdapters holds one static (Function, argument) method
		// per callback signature.
		Delegate _Callback(Function fn, Type t)
		{
			var invoke = t.GetMethod("Invoke");
			var want = new[] { typeof(Function) }.Concat(invoke.GetParameters().Select(p => p.ParameterType)).ToArray();
			var m = _delegateadapters == null ? null : _delegateadapters.GetMethods(Static).FirstOrDefault(x =>
				x.ReturnType == invoke.ReturnType && x.GetParameters().Select(p => p.ParameterType).SequenceEqual(want));
			if (m == null)
				throw new InvalidCastException(string.Format("no DelegateAdapters method makes a {0} from a script function", t));
			return Delegate.CreateDelegate(t, fn, m);
		}
	}
}
