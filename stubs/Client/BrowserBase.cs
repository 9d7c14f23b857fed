// Stand-in for the client library (Eldelin.Client), which is not part of this program: the browsers, lists
// of the core's objects that a focus narrows. A browser asks the core through the query its maker gives it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Eldelin.Client.Models
{
	public class BrowserBase : IDataSource
	{
		public class ElementBase
		{
			bool _selected;

			public event Action<ElementBase> Changed;

			public object ObjectData { get; protected set; }

			public bool IsSelected
			{
				get { return _selected; }
				set
				{
					if (_selected == value)
						return;
					_selected = value;
					var h = Changed;
					if (h != null)
						h(this);
				}
			}
		}

		protected readonly List<ElementBase> _elements = new List<ElementBase>();

		public event DataSourceChangedDelegate Changed;

		public int Count { get { return _elements.Count; } }
		public object this[int index] { get { return _elements[index]; } }
		public bool Loading { get; protected set; }
		public bool IsCustom { get; set; }
		public int SelectedCount { get { return _elements.Count(e => e.IsSelected); } }

		public bool AllSelected
		{
			get { return _elements.Count > 0 && _elements.All(e => e.IsSelected); }
			set
			{
				foreach (var e in _elements)
					e.IsSelected = value;
				NotifyChanged();
			}
		}

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		// Asks again for the objects.
		public virtual void Refresh()
		{
		}

		public void Discard()
		{
			// nothing is held that needs releasing
		}

		public void SelectToggle(ElementBase e, bool exclusive)
		{
			if (exclusive)
				foreach (var o in _elements)
					if (o != e)
						o.IsSelected = false;
			e.IsSelected = !e.IsSelected;
			NotifyChanged();
		}

		public void JumpTo(IJumpTo to, string key, Action<int> done)
		{
			throw new NotSupportedException("BrowserBase.JumpTo: the stand-in client keeps no jump index");
		}

		public void AlphaNavGetList(string key, Action<AlphaNavResponse> done)
		{
			throw new NotSupportedException("BrowserBase.AlphaNavGetList: the stand-in client keeps no alphabetical index");
		}

		public void AlphaNavJumpTo(string key, Action<int> done)
		{
			throw new NotSupportedException("BrowserBase.AlphaNavJumpTo: the stand-in client keeps no alphabetical index");
		}
	}

	public class Browser<T, F, E> : BrowserBase where E : BrowserBase.ElementBase
	{
		// How the browser asks the core for the objects that the focus lets through.
		public delegate void Query(F focus, Action<string, IList<T>> done);

		readonly Func<T, E> _makeelement;
		Query _query;

		protected Browser(Func<T, E> makeelement)
		{
			_makeelement = makeelement;
		}

		public F property_focus { get; private set; }

		// Gives the browser its focus and its query, and lists the objects; a change of the focus or library lists them again.
		public Browser<T, F, E> Over(F focus, Query query, Eldelin.Broker.Api.Library library = null)
		{
			property_focus = focus;
			_query = query;
			var bf = focus as BrowserFocus;
			if (bf != null)
				bf.Changed += s => Refresh();
			if (library != null)
				library.Changed += l => Refresh();
			Refresh();
			return this;
		}

		public override void Refresh()
		{
			if (_query == null)
				return;
			Loading = true;
			_query(property_focus, (err, items) =>
			{
				_elements.Clear();
				if (items != null)
					foreach (var item in items)
						_elements.Add(_makeelement(item));
				Loading = false;
				NotifyChanged();
			});
		}

		public IList<E> constmethod_get_selected_elements()
		{
			return _elements.Where(e => e.IsSelected).Cast<E>().ToList();
		}

		public void method_get_selected_items(Action<IList<T>> done)
		{
			done(_elements.Where(e => e.IsSelected).Select(e => (T)e.ObjectData).ToList());
		}
	}

	public class Browser<T, F> : Browser<T, F, Browser<T, F>.Element>
	{
		public class Element : BrowserBase.ElementBase
		{
			public Element(T item)
			{
				ObjectData = item;
			}
		}

		public Browser() : base(item => new Element(item))
		{
		}
	}

	public class AlbumBrowser : Browser<Eldelin.Broker.Api.AlbumLite, AlbumFocus>
	{
		public AlbumFocusStats property_stats { get; set; }
	}

	public class VirtualBrowserBase : IDataSource
	{
		protected readonly List<object> _items = new List<object>();
		protected readonly HashSet<int> _selected = new HashSet<int>();

		public event DataSourceChangedDelegate Changed;

		public int Count { get { return _items.Count; } }
		public object this[int index] { get { return _items[index]; } }
		public bool Loading { get; protected set; }
		public bool IsCustom { get; set; }
		public int SelectedCount { get { return _selected.Count; } }

		public bool AllSelected
		{
			get { return _items.Count > 0 && _selected.Count == _items.Count; }
			set
			{
				if (value)
					SelectAll();
				else
					SelectNone();
			}
		}

		protected void NotifyChanged()
		{
			var h = Changed;
			if (h != null)
				h(this);
		}

		public virtual void Refresh()
		{
		}

		public void Discard()
		{
			// nothing is held that needs releasing
		}

		public void SelectAll()
		{
			for (int i = 0; i < _items.Count; i++)
				_selected.Add(i);
			NotifyChanged();
		}

		public void SelectNone()
		{
			_selected.Clear();
			NotifyChanged();
		}

		// from and to are items or their indexes
		public void SelectRange(object from, object to, bool select)
		{
			int a = _IndexOf(from), b = _IndexOf(to);
			for (int i = Math.Min(a, b); i <= Math.Max(a, b) && i >= 0; i++)
				if (select)
					_selected.Add(i);
				else
					_selected.Remove(i);
			NotifyChanged();
		}

		public void SelectToggle(object item, bool exclusive)
		{
			int i = _IndexOf(item);
			bool was = _selected.Contains(i);
			if (exclusive)
				_selected.Clear();
			if (was)
				_selected.Remove(i);
			else if (i >= 0)
				_selected.Add(i);
			NotifyChanged();
		}

		public void AsyncSelectAll(Action done) { SelectAll(); done(); }
		public void AsyncSelectNone(Action done) { SelectNone(); done(); }
		public void AsyncSelectRange(object from, object to, bool select, Action done) { SelectRange(from, to, select); done(); }
		public void AsyncSelectToggle(object item, bool exclusive, Action done) { SelectToggle(item, exclusive); done(); }

		int _IndexOf(object o)
		{
			if (o is int)
				return (int)o;
			return _items.IndexOf(o);
		}

		public void JumpTo(IJumpTo to, string key, Action<int> done)
		{
			throw new NotSupportedException("VirtualBrowserBase.JumpTo: the stand-in client keeps no jump index");
		}

		public void AlphaNavGetList(string key, Action<AlphaNavResponse> done)
		{
			throw new NotSupportedException("VirtualBrowserBase.AlphaNavGetList: the stand-in client keeps no alphabetical index");
		}

		public void AlphaNavJumpTo(string key, Action<int> done)
		{
			throw new NotSupportedException("VirtualBrowserBase.AlphaNavJumpTo: the stand-in client keeps no alphabetical index");
		}
	}

	// A browser whose rows the core keeps (Q is the core's query); T are the rows, B what a selection hands on.
	public class VirtualBrowser<T, B, F, Q> : VirtualBrowserBase where T : B
	{
		public delegate void Query(F focus, Action<string, IList<T>> done);

		Query _query;

		public F property_focus { get; private set; }

		public VirtualBrowser<T, B, F, Q> Over(F focus, Query query)
		{
			property_focus = focus;
			_query = query;
			var bf = focus as BrowserFocus;
			if (bf != null)
				bf.Changed += s => Refresh();
			Refresh();
			return this;
		}

		public override void Refresh()
		{
			if (_query == null)
				return;
			Loading = true;
			_query(property_focus, (err, items) =>
			{
				_items.Clear();
				_selected.Clear();
				if (items != null)
					foreach (var item in items)
						_items.Add(item);
				Loading = false;
				NotifyChanged();
			});
		}

		public void method_get_selected_items(Action<IList<B>> done)
		{
			done(_selected.OrderBy(i => i).Select(i => (B)(T)_items[i]).ToList());
		}
	}
}
