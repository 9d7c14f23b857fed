// Stand-in for the UI script runtime (Zendazo.Runtime), not part of this program:
// the script context. It reads the plainest .broox (XML: elements are [ZendazoObject] kinds, attributes set
// [ZendazoProperty] members, child elements go through [ZendazoChildObject] methods) and builds the objects.
// It evaluates no script code: every value in the file is static.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Zendazo.Runtime
{
	public interface IScope
	{
		void Set(string name, object value);
	}

	public interface IRunnableScope : IScope
	{
		void Run();
	}

	// A script action (an event handler in the UI file): each run gets its own scope.
	public interface IAction
	{
		IRunnableScope CreateScope();
	}

	public class ZendazoContext
	{
		// Script variables of one object (its parent's are in Parent).
		internal class Scope : IScope
		{
			public readonly IScope Parent;
			readonly Dictionary<string, object> _vars = new Dictionary<string, object>();

			public Scope(IScope parent) { Parent = parent; }

			public void Set(string name, object value) { _vars[name] = value; }
		}

		class Toplevel
		{
			public XElement Element;
			public Type Type;
			public string Name;
			public object Object;
		}

		readonly Dictionary<string, Type> _kinds = new Dictionary<string, Type>();
		readonly Dictionary<Type, ICustomValue> _customvalues = new Dictionary<Type, ICustomValue>();
		readonly Dictionary<string, object> _dependencies = new Dictionary<string, object>();
		readonly List<Toplevel> _toplevels = new List<Toplevel>();
		readonly Scope _globalscope = new Scope(null);

		internal readonly Assembly BindingsAssembly;
		public readonly Binding Binding;

		public ZendazoContext(Stream broox, string[] namespaces, Assembly bindings)
		{
			BindingsAssembly = bindings;
			Binding = new Binding(this);

			foreach (var t in AppDomain.CurrentDomain.GetAssemblies().SelectMany(_Types))
			{
				if (t.Namespace == null || !namespaces.Contains(t.Namespace))
					continue;
				var oa = t.GetCustomAttribute<ZendazoObjectAttribute>(false);
				if (oa != null && oa.Name != null)
					_kinds[oa.Name] = t;
				var cv = t.GetCustomAttribute<ZendazoCustomValueAttribute>(false);
				if (cv != null && typeof(ICustomValue).IsAssignableFrom(t))
					_customvalues[cv.Type] = (ICustomValue)Activator.CreateInstance(t);
			}

			var root = XDocument.Load(broox).Root;
			foreach (var e in root.Elements())
			{
				var t = _KindType(e);
				_toplevels.Add(new Toplevel { Element = e, Type = t, Name = _NameOf(e, t) });
			}
		}

		internal static IEnumerable<Type> _Types(Assembly a)
		{
			try { return a.GetTypes(); }
			catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
		}

		public IScope GlobalScope { get { return _globalscope; } }

		// Constructor parameters of the built objects are taken from the dependencies (by type, then by name).
		// Toplevel objects are built as soon as every dependency their constructor needs is there.
		public void InjectDependency(string name, object value)
		{
			_dependencies[name] = value;
			foreach (var tl in _toplevels)
				if (tl.Object == null && _CanConstruct(tl.Type))
					tl.Object = Build(tl.Element, tl.Type, _globalscope);
		}

		// Tells the scripts that properties of o changed. The stand-in evaluates no script code: what stands for
		// the scripts' bindings hooks Changed.
		public event Action<object> Changed;

		public void NotifyChanged(object o)
		{
			var c = Changed;
			if (c != null)
				c(o);
		}

		public bool TryGetObject(string kind, string name, out object o)
		{
			o = null;
			foreach (var tl in _toplevels)
			{
				if (tl.Element.Name.LocalName != kind || tl.Name != name)
					continue;
				if (tl.Object == null && _CanConstruct(tl.Type))
					tl.Object = Build(tl.Element, tl.Type, _globalscope);
				o = tl.Object;
				return o != null;
			}
			return false;
		}

		Type _KindType(XElement e)
		{
			Type t;
			if (!_kinds.TryGetValue(e.Name.LocalName, out t))
				throw new InvalidDataException(string.Format("unknown object kind <{0}>", e.Name.LocalName));
			return t;
		}

		// The name of an element: its "name" attribute, or the attribute of its IsNameProperty property.
		static string _NameOf(XElement e, Type t)
		{
			foreach (var m in t.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
			{
				var pa = m.GetCustomAttribute<ZendazoPropertyAttribute>();
				if (pa != null && pa.IsNameProperty && e.Attribute(pa.Name) != null)
					return e.Attribute(pa.Name).Value;
			}
			var na = e.Attribute("name");
			return na == null ? null : na.Value;
		}

		static ConstructorInfo _Constructor(Type t)
		{
			var ctors = t.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			return ctors.FirstOrDefault(c => c.IsDefined(typeof(ZendazoConstructorAttribute), false))
				?? ctors.OrderBy(c => c.GetParameters().Length).First();
		}

		bool _CanConstruct(Type t)
		{
			object dummy;
			return _Constructor(t).GetParameters().All(p => p.ParameterType == typeof(IScope) || (p.ParameterType == typeof(string) && p.Name == "widgettype") || _TryDependency(p, out dummy));
		}

		bool _TryDependency(ParameterInfo p, out object value)
		{
			value = _dependencies.Values.FirstOrDefault(d => d != null && p.ParameterType.IsInstanceOfType(d));
			if (value == null)
				_dependencies.TryGetValue(p.Name, out value);
			return value != null;
		}

		// Builds the object of type t from element e: constructor, properties from the attributes,
		// children through the child-object methods, then OnLoaded.
		internal object Build(XElement e, Type t, IScope scope, ICollection<string> skip = null)
		{
			var ctor = _Constructor(t);
			var args = ctor.GetParameters().Select(p =>
				{
					object v;
					if (p.ParameterType == typeof(IScope))
						return scope;
					if (p.ParameterType == typeof(string) && p.Name == "widgettype")
						return e.Name.LocalName;
					if (!_TryDependency(p, out v))
						throw new InvalidOperationException(string.Format("<{0}>: no dependency for parameter {1} of {2}", e.Name.LocalName, p.Name, t));
					return v;
				}).ToArray();
			var o = ctor.Invoke(args);

			var props = new Dictionary<string, KeyValuePair<MemberInfo, ZendazoPropertyAttribute>>();
			for (var bt = t; bt != null; bt = bt.BaseType)
				foreach (var m in bt.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					var pa = m.GetCustomAttribute<ZendazoPropertyAttribute>();
					if (pa != null && !props.ContainsKey(pa.Name))
						props[pa.Name] = new KeyValuePair<MemberInfo, ZendazoPropertyAttribute>(m, pa);
				}

			foreach (var a in e.Attributes())
			{
				if (skip != null && skip.Contains(a.Name.LocalName))
					continue;
				KeyValuePair<MemberInfo, ZendazoPropertyAttribute> prop;
				if (!props.TryGetValue(a.Name.LocalName, out prop))
				{
					if (a.Name.LocalName == "name")
						continue;
					throw new InvalidDataException(string.Format("<{0}>: {1} has no property \"{2}\"", e.Name.LocalName, t, a.Name.LocalName));
				}
				_SetProperty(o, prop.Key, prop.Value, a.Value);
			}
			foreach (var prop in props.Values)
				if (prop.Value.Required && e.Attribute(prop.Value.Name) == null)
					throw new InvalidDataException(string.Format("<{0}>: property \"{1}\" is required", e.Name.LocalName, prop.Value.Name));

			var childmethods = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.Select(m => new { Method = m, Attr = m.GetCustomAttribute<ZendazoChildObjectAttribute>() })
				.Where(x => x.Attr != null).ToList();
			foreach (var ce in e.Elements())
			{
				var named = childmethods.FirstOrDefault(x => x.Attr.Name == ce.Name.LocalName);
				if (named != null)
				{
					_AddChild(o, named.Method, ce, ce.Attributes(), scope, null);
					continue;
				}
				var kt = _KindType(ce);
				var any = childmethods.FirstOrDefault(x => x.Attr.Name == null && x.Method.GetParameters().Length > 0 && x.Method.GetParameters()[0].ParameterType.IsAssignableFrom(kt));
				if (any == null)
					throw new InvalidDataException(string.Format("<{0}>: {1} takes no child <{2}>", e.Name.LocalName, t, ce.Name.LocalName));
				_AddChild(o, any.Method, ce, ce.Attributes(), scope, kt);
			}

			var oa = t.GetCustomAttribute<ZendazoObjectAttribute>(false);
			if (oa != null && !string.IsNullOrEmpty(oa.OnLoaded))
				t.GetMethod(oa.OnLoaded, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(o, null);
			return o;
		}

		// Calls a child-object method: first parameter the child (a template, or the built child element),
		// the others the [ZendazoChildProperty] values from the child's attributes.
		void _AddChild(object o, MethodInfo m, XElement ce, IEnumerable<XAttribute> attrs, IScope scope, Type kind)
		{
			var ps = m.GetParameters();
			var args = new object[ps.Length];
			var used = new HashSet<string>();
			for (int i = 1; i < ps.Length; i++)
			{
				var cp = ps[i].GetCustomAttribute<ZendazoChildPropertyAttribute>();
				if (cp == null)
					continue;
				used.Add(cp.Name);
				var a = ce.Attribute(cp.Name);
				if (a == null && cp.Required)
					throw new InvalidDataException(string.Format("<{0}>: child property \"{1}\" is required", ce.Name.LocalName, cp.Name));
				args[i] = a == null ? (ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null)
					: FromText(a.Value, cp.Type ?? ps[i].ParameterType);
			}
			var pt = ps[0].ParameterType;
			if (pt.IsGenericType && pt.GetGenericTypeDefinition() == typeof(Template<>))
				args[0] = Activator.CreateInstance(pt, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { this, ce, scope }, null);
			else
				args[0] = Build(ce, kind ?? pt, scope, used);
			m.Invoke(o, args);
		}

		void _SetProperty(object o, MemberInfo m, ZendazoPropertyAttribute pa, string text)
		{
			if (m is PropertyInfo)
			{
				var p = (PropertyInfo)m;
				p.SetValue(o, FromText(text, pa.Type ?? p.PropertyType));
			}
			else if (m is FieldInfo)
			{
				var f = (FieldInfo)m;
				f.SetValue(o, FromText(text, pa.Type ?? f.FieldType));
			}
			else if (m is MethodInfo)
			{
				var mi = (MethodInfo)m;
				mi.Invoke(o, new[] { FromText(text, pa.Type ?? mi.GetParameters()[0].ParameterType) });
			}
		}

		// The value of type t written as text in the UI file.
		internal object FromText(string text, Type t)
		{
			var u = Nullable.GetUnderlyingType(t);
			ICustomValue cv;
			if (_customvalues.TryGetValue(t, out cv) || (u != null && _customvalues.TryGetValue(u, out cv)))
			{
				byte[] bs;
				if (!cv.TryParse(text, out bs))
					throw new InvalidDataException(string.Format("\"{0}\" is not a {1}", text, t));
				return cv.Instantiate(bs, 0, bs.Length);
			}
			t = u ?? t;
			if (t == typeof(object) || t == typeof(string))
				return text;
			if (t.IsEnum)
				return Enum.Parse(t, text, true);
			return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
		}
	}
}
