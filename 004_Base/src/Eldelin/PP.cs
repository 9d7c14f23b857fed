/*
 * Uses reflection to render any object as indented, multi-line text. Strings, primitives, enums
 * and other value types use ToString, and List<T> instances print each element by index. Other
 * objects print their public instance properties and fields, sorted by name. A reference-equality
 * set holds the objects currently being printed, so a cycle prints a "<circular Type>" marker
 * instead of recursing forever.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Eldelin {
	public static class PP
	{
		public static string ToPrettyString(this Object o) {
			return _ToString(o, new HashSet<object>(new ReferenceEqualityComparer<object>()));
		}

		static string _ToString(Object o, HashSet<Object> visited) {
			if (o==null) {
				return "<null>";
			}
			if (o is string) {
				return o.ToString();
			}
			Type t = o.GetType();
			if (t.IsPrimitive) { return o.ToString(); }
			if (t.IsEnum) { return o.ToString(); }
			if (t.IsValueType) { return o.ToString(); } // handle things like NodeId, Guid, etc.
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>)) {
				if ((bool)t.GetProperty("HasValue").GetValue(o, new object[] {})) {
					return _ToString(t.GetProperty("Value").GetValue(o, new object[] {}), visited);
				}
				else {
					return "<null>";
				}
			}

			if (t.IsGenericType && t.GetGenericTypeDefinition()==typeof(List<>)) {
				IList l = (IList)o;
				if (l.Count == 0) { return "<empty list>"; }
				StringBuilder sbl = new StringBuilder();
				sbl.Append(t + " {\n");
				int i = 0;
				foreach (object e in l) {
					string se = _ToString(e, visited);
					sbl.AppendFormat("    {0,-20} : {1}\n", ("["+i+"]"), se.Replace("\n", "\n    "));
					i++;
				}
				sbl.Append("}");
				return sbl.ToString();
			}

			// Only objects on the current path are in the set, because each one is removed after
			// it is printed. An object that is reached twice without a cycle is printed in full
			// both times.
			if (!visited.Add(o)) {
				return string.Format("<circular {0}>", o.GetType().Name);
			}

			var members = new SortedDictionary<String, String>();

			foreach (Type st in _Hierarchy(t)) {
				foreach (PropertyInfo pi in st.GetProperties(BindingFlags.Public|BindingFlags.Instance)) {
					// On an enumerable, the indexer named Item is replaced by its enumerated
					// elements, keyed Item[0], Item[1] and so on. Because the keys are sorted,
					// Item[10] comes before Item[2].
					if (pi.Name=="Item" && o is IEnumerable) {
						int i = 0;
						foreach (object v in (o as IEnumerable)) {
							members["Item[" + i++ + "]"] = _ToString(v, visited);
						}
					}
					else if (!members.ContainsKey(pi.Name)) {
						string sv;
						try {
							sv = _ToString(pi.GetValue(o, new object[] { }), visited);
						}
						catch (Exception e) {
							// Reflection wraps an exception thrown by a getter, so the inner
							// exception is the one that gets shown.
							sv = string.Format("<error: {0}>", e.InnerException);
						}
						members[pi.Name] = sv;
					}
				}

				foreach (FieldInfo fi in st.GetFields(BindingFlags.Public|BindingFlags.Instance)) {
					if (!members.ContainsKey(fi.Name)) {
						string sv;
						try {
							sv = _ToString(fi.GetValue(o), visited);
						}
						catch (Exception e) {
							sv = string.Format("<error: {0}>", e.InnerException);
						}
						members[fi.Name] = sv;
					}
				}
			}

			StringBuilder sb = new StringBuilder();
			sb.Append(t + " {\n");
			foreach (var kvp in members) {
				var k = kvp.Key;
				var v = kvp.Value;
				sb.AppendFormat("    {0,-20} : {1}\n", k, v.Replace("\n", "\n    "));
			}
			sb.Append("}");
			visited.Remove(o);
			return sb.ToString().Trim();
		}

		/// <summary>
		/// Yields every interface the type implements first, then the type itself, then each base
		/// type up to object.
		/// </summary>
		static IEnumerable<Type> _Hierarchy(Type t) {
			foreach (Type i in t.GetInterfaces()) {
				yield return i;
			}
			while(t != null) {
				yield return t;
				t = t.BaseType;
			}
		}
	}
}
