/*
 * Implements a popup menu whose item list holds declared items and separators first, in markup
 * order, followed by items generated from a bound data source. After the source is replaced or
 * raises Changed, the next update removes all generated items and builds one per source entry from
 * the dataitem template. Each generated item carries its entry through a context object published
 * in its scope as ctx. Every addition recomputes whether any item has an icon or a marked state,
 * and every update refreshes all items.
 */
using System;
using System.Linq;
using Zendazo;
using Zendazo.Runtime;

namespace QuameRio
{
	/// <summary>
	/// Holds the widget and scope of an instantiated _uitemplate; Menu mounts the widget and sets
	/// _menuctx to itself in that scope.
	/// </summary>
	[ZendazoObject(ScopingBehavior=ScopingBehavior.Required, ScopeVariables=new string[]{"_menuctx"})]
	public class MenuUiTemplate
	{
		public Widget Widget;
		public IScope Scope;

		[ZendazoConstructor]
		public MenuUiTemplate(IScope scope)
		{
			this.Scope = scope;
		}

		[ZendazoChildObject(Count=ChildCount.Two)]
		public void AddChild(Widget c)
		{
			Widget = c;
		}
	}

	[ZendazoObject("_menu")]
	public class Menu : PopupWidget
	{
		ListDataSource<MenuItemBase> _items = new ListDataSource<MenuItemBase>();
		/// <summary>
		/// Counts the declared items and separators at the front of _items; generated items start
		/// at this index.
		/// </summary>
		int _explicitchildcount = 0;
		Template<MenuDataItem> _childdataitem;

		public ListDataSource<MenuItemBase> property_items {
			get {
				return _items;
			}
		}

		bool _needsdatasync;

		IDataSource _childdata;
		ReferenceObjectZendazoProperty<IDataSource> _childdataprop;
		[ZendazoProperty("data")]
		public object __childdataprop {set{_childdataprop.Set(this, value);}}

		void evc_childdatachanged(IDataSource d)
		{
			_needsdatasync = true;
			Dirty();
		}

		[ZendazoConstructor]
		public Menu(Engine engine, LoadContext loadcontext, IScope scope) : base(engine, loadcontext, "_menu")
		{
		}

		[ZendazoChildObject("_uitemplate", Count=ChildCount.Two)]
		public void AddUITemplate(Template<MenuUiTemplate> template)
		{
			var inst = template.Instantiate();
			AddChild(inst.Widget);
			inst.Scope.Set("_menuctx", this);
		}

		bool _hasicon;
		public bool property_has_icon {get{return _hasicon;}}
		bool _hasmarked;
		public bool property_has_marked {get{return _hasmarked;}}

		/// <summary>
		/// Recomputes both flags across all current items and is called on every addition.
		/// </summary>
		public void CheckPropsHas()
		{
			_hasicon = _items.Any(x => x.HasIcon());
			_hasmarked = _items.Any(x => x.HasMarked());
		}

		protected override void _Dispose()
		{
			base._Dispose();
			_childdataprop.Dispose();
			foreach(var i in _items) {
				i.Dispose();
			}
			_items.Clear();
		}

		[ZendazoChildObject("dataitem", Count=ChildCount.One)]
		public void AddChildDataItem(Template<MenuDataItem> c)
		{
			_childdataitem = c;
		}

		public void AddChildDataItemInstance(MenuDataItem c)
		{
			c.ctx = new MenuDataItemCtx(_loadcontext.ZendazoContext, this);
			_items.Add(c);
			CheckPropsHas();
			_NotifyChanged();
		}

		[ZendazoChildObject("item", Count=ChildCount.Zero)]
		public void AddChildMenuItem(MenuItem c)
		{
			// Items and separators share one counter, so they keep their relative markup order
			// ahead of generated items.
			_items.Insert(_explicitchildcount++, c);
			CheckPropsHas();
			_NotifyChanged();
		}

		[ZendazoChildObject("separator", Count=ChildCount.Zero)]
		public void AddChildSeparator(SeparatorMenuItem c)
		{
			_items.Insert(_explicitchildcount++, c);
			CheckPropsHas();
			_NotifyChanged();
		}

		protected override void _Update()
		{
			base._Update();

			// Moves the Changed subscription from the old source to the new one, then forces a
			// resync.
			if(_childdataprop.IfDirtyDoClean()) {
				if(_childdata != null) {
					_childdata.Changed -= evc_childdatachanged;
				}
				if(_childdataprop.Value == null) {
					_childdata = null;
				}
				else {
					_childdata = _childdataprop.Value;
					if(_childdata != null) _childdata.Changed += evc_childdatachanged;
				}
				_needsdatasync = true;
			}

			if(_needsdatasync) {
				//Syncing with the data source can be done two ways: create a new widget for each data item, or remove a widget and insert a new one (which will then reload from the data item). Below we go with the latter.

				int childindex = 0;
				// Deletes the old generated items one by one before appending new ones, because
				// childindex advances only on an append. Example: with 1 declared item, 2
				// generated items and 3 entries, two removals leave 1 item and three appends give
				// 4.
				while(_childdata != null && childindex < _childdata.Count){
					if(childindex + _explicitchildcount >= _items.Count) {
						var tmpl = _childdataitem.Instantiate();
						AddChildDataItemInstance(tmpl);
						var ddi = (MenuDataItem) _items[_items.Count-1];
						ddi.ctx.Data = _childdata[childindex];
						childindex++;
					}
					else {
						_items.RemoveAt(childindex + _explicitchildcount);
					}
				}

				// Removes anything left past the rebuilt range; with no source this clears every
				// generated item.
				while( (childindex + _explicitchildcount) < _items.Count) {
					_items.RemoveAt(childindex + _explicitchildcount);
				}

				_needsdatasync = false;
			}

			// Unlike the resync, this calls Update on each item on every menu update, not only
			// after a rebuild.
			for(int childindex = 0; childindex < _items.Count; childindex++){
				_items[childindex].Update();
			}
		}
	}

	public class MenuDataItemCtx : ScriptObject
	{
		ZendazoContext _sc;
		Menu _parent;
		object _data;

		public MenuDataItemCtx(ZendazoContext sc, Menu parent)
		{
			_parent = parent;
			_sc = sc;
		}
		public ZendazoContext ZendazoContext {get{return _sc;}}
		public Menu property_parent {get{return _parent;}}
		public object property_data {get{return _data;}}

		public object Data {
			get {
				return _data;
			}
			set {
				// Notifies only when ReferenceOrPrimitiveEquals reports a different value.
				if(!ZendazoDataObject.ReferenceOrPrimitiveEquals(_data, value)) {
					_data = value;
					_sc.NotifyChanged(this);
				}
			}
		}
	}

	[ZendazoObject(ScopingBehavior=ScopingBehavior.Required, ScopeVariables=new string[]{"ctx"})]
	public class MenuDataItem : MenuItemBase
	{
		public IScope Scope;

		[ZendazoConstructor]
		public MenuDataItem(LoadContext loadcontext, IScope scope) : base(loadcontext, "dataitem")
		{
			this.Scope = scope;
		}

		MenuDataItemCtx _ctx;
		public MenuDataItemCtx ctx {
			get {
				return _ctx;
			}
			set {
				// The setter publishes the context into this item's scope under ctx.
				_ctx = value;
				Scope.Set("ctx", _ctx);
			}
		}
	}

	[ZendazoObject]
	public class MenuItem : MenuItemBase
	{
		[ZendazoConstructor]
		public MenuItem(LoadContext loadcontext) : base(loadcontext, "item")
		{
		}
	}

	[ZendazoObject]
	public class SeparatorMenuItem : MenuItemBase
	{
		[ZendazoConstructor]
		public SeparatorMenuItem(LoadContext loadcontext) : base(loadcontext, "separator")
		{
		}
	}
}
