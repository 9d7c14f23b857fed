/*
 * Holds a set of objects that all share one type string and notifies the script context on each
 * change. Entries are keyed by identity hash when byref is true, otherwise by the object's own
 * GetHashCode. Adding with a different type clears the set first, so Toggle with a new type
 * replaces the selection instead of removing anything.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

using Base;

using Imagoo;


namespace QuameRio
{
	[ZendazoObject]
	public class Selection : IEnumerable
	{
		private LoadContext _loadcontext;
		private Dictionary<int, object> _selection = new Dictionary<int, object>();
		private object _lastobj;
		private string _type;
		private	bool _byref;

		[ZendazoConstructor]
		public Selection(LoadContext loadcontext, bool byref = true)
		{
			_loadcontext = loadcontext;
			_byref = byref;
		}

		/// <summary>
		/// Set only from outside; Clear resets it to null.
		/// </summary>
		public object LastObject
		{
			get { return _lastobj; }
			set { _lastobj = value; }
		}

		public void Toggle(object o, string type)
		{
			if (_type == type && Contains(o))
				Remove(o);
			else
				Add(o, type);
		}

		/// <summary>
		/// A null object still clears the set when the type differs, but then returns with _type
		/// left null and no further notification.
		/// </summary>
		public void Add(object o, string type)
		{
			if (_type != type)
				Clear();

			if (o == null)
				return;
			if (_byref)
				_selection[RuntimeHelpers.GetHashCode(o)] = o;
			else
				_selection[o.GetHashCode()] = o;
			_loadcontext.ZendazoContext.NotifyChanged(this);
			_type = type;
		}

		public bool Contains(object o)
		{
			if (o == null)
				return false;
			if (_byref)
				return _selection.ContainsKey(RuntimeHelpers.GetHashCode(o));
			else
				return _selection.ContainsKey(o.GetHashCode());
		}

		public void Remove(object o)
		{
			if (o == null)
				return;
			if (_byref)
				_selection.Remove(RuntimeHelpers.GetHashCode(o));
			else
				_selection.Remove(o.GetHashCode());
			_loadcontext.ZendazoContext.NotifyChanged(this);
		}

		public void Clear()
		{
			_selection.Clear();
			_lastobj = null;
			_loadcontext.ZendazoContext.NotifyChanged(this);
			_type = null;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _selection.Values.GetEnumerator();
		}

		public bool subscript_get(object o){
			return Contains(o);
		}

		public int property_count{
			get { return _selection.Count; }
		}

		public string property_type{
			get { return _type; }
		}

		public void method_clear(){
			Clear();
		}

		public void method_add(object o, string type){
			Add(o, type);
		}
		public void method_add(object o){
			Add(o, null);
		}
		public void method_remove(object o){
			Remove(o);
		}

		/// <summary>
		/// Returns whichever value the dictionary enumerates first, or null when empty.
		/// </summary>
		public object property_first
		{
			get
			{
				if (_selection.Count == 0)
					return null;
				return _selection.First().Value;
			}
		}
	}
}
