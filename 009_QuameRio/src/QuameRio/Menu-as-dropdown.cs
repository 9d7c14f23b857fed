/*
 * Implements a dropdown whose item list combines items declared in markup with items generated
 * from a bound data source, along with its item types and a holder for its UI template. DropDown
 * places declared items that come before the dataitem template at the head of the list, places
 * later ones at the tail, and keeps generated items in between. After the source is replaced or
 * raises Changed, the next update reuses the generated items, adds or drops items to match the
 * source's count and reassigns each item's data through its context. Selection works either by
 * comparing a value with item data or by evaluating a boolean test per item, and OnLoaded demands
 * exactly one of the two. Items report data changes back to their DropDown so that the test runs
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zendazo;
using Zendazo.Runtime;

namespace QuameRio
{
	/// <summary>
	/// Holds the widget built from a _uitemplate and the scope it was built in, so DropDown can
	/// mount the widget and publish itself into that scope.
	/// </summary>
	[ZendazoObject(ScopingBehavior=ScopingBehavior.Required, ScopeVariables=new string[]{"_dropdownctx"})]
	public class DropDownUITemplate
	{
		public Widget Widget;
		public IScope Scope;

		[ZendazoConstructor]
		public DropDownUITemplate(IScope scope)
		{
			this.Scope = scope;
		}

		[ZendazoChildObject(Count=ChildCount.Two)]
		public void AddChild(Widget c)
		{
			Widget = c;
		}
	}

	[ZendazoObject("_dropdown", OnLoaded="OnLoaded", ScopeNoDepsVariables=new string[]{"testitem"})]
	public class DropDown : WrapperContainer
	{
		// The order is leading declared items, then generated items, then trailing declared items.
		// _beforedataitems counts the leading ones, and generated items are told apart by Explicit
		// being false.
		ListDataSource<DropDownItemBase> _items = new ListDataSource<DropDownItemBase>();
		int _beforedataitems = 0;
		int _afterdataitems = 0;
		Template<DropDownDataItem> _dataitem;
		// This is the dropdown's own scope, where testitem is set while activeitemtest is
		// evaluated.
		IScope _scope;

		DropDownItemBase _selected_item;
		public DropDownItemBase property_selected_item {
			get {
				return _selected_item;
			}
		}

		public ListDataSource<DropDownItemBase> property_items {
			get {
				return _items;
			}
		}

		bool _needsdatasync;

		IDataSource _data;
		ReferenceObjectZendazoProperty<IDataSource> _dataprop;
		[ZendazoProperty("data")]
		public object _datasourceeq {set{_dataprop.Set(this, value);}}

		// Only flags a resync and marks the dropdown dirty; the rebuild happens in _Update.
		void evc_datachanged(IDataSource d)
		{
			_needsdatasync = true;
			Dirty();
		}

		ReferenceObjectZendazoProperty<object> _activeitemprop;
		[ZendazoProperty("activeitem")]
		public object __activeitemprop {set{_activeitemprop.Set(this, value);}}

		BoolZendazoProperty _activeitemtestprop;
		[ZendazoProperty("activeitemtest")]
		public object __activeitemtestprop {set{_activeitemtestprop.Set(this, value);}}

		[ZendazoConstructor]
		public DropDown(Engine engine, LoadContext loadcontext, IScope scope) : base(engine, loadcontext, "_dropdown")
		{
			_scope = scope;
		}

		[ZendazoChildObject("_uitemplate", Count=ChildCount.Two)]
		public void AddUITemplate(Template<DropDownUITemplate> template)
		{
			var inst = template.Instantiate();
			AddChild(inst.Widget);
			inst.Scope.Set("_dropdownctx", this);
		}

		// Disposes the three property bindings and every item, then empties the list.
		protected override void _Dispose()
		{
			base._Dispose();
			_activeitemprop.Dispose();
			_activeitemtestprop.Dispose();
			_dataprop.Dispose();
			foreach(var i in _items) {
				i.Dispose();
			}
			_items.Clear();
		}

		// Runs after loading and rejects a dropdown that sets both selection properties or neither
		// of them.
		public void OnLoaded()
		{
			if(_activeitemtestprop.IsSet && _activeitemprop.IsSet) throw new Exception(string.Format("_dropdown '{0}' has <activeitemtest> and <activeitem> -- only one is allowed", Name));
			if(!_activeitemtestprop.IsSet && !_activeitemprop.IsSet) throw new Exception(string.Format("_dropdown '{0}' has no <activeitemtest> nor <activeitem> -- one is required", Name));
		}

		[ZendazoChildObject("dataitem", Count=ChildCount.One)]
		public void AddChild(Template<DropDownDataItem> c)
		{
			_dataitem = c;
		}

		[ZendazoChildObject("item", Count=ChildCount.Zero)]
		public void AddChild(DropDownItem c)
		{
			c.DropDown = this;
			// Child order decides placement: items declared before the dataitem template count as
			// leading items, and later ones count as trailing items.
			if(_dataitem == null) _beforedataitems++;
			else _afterdataitems++;
			// Explicit marks declared items so that the resync can separate them from generated
			// ones.
			c.Explicit = true;
			_items.Add(c);
			_NotifyChanged();
		}

		protected override void _Update()
		{
			base._Update();

			if(_dataprop.IfDirtyDoClean()) {
				if(_data != null) {
					_data.Changed -= evc_datachanged;
				}
				if(_dataprop.Value == null) {
					_data = null;
				}
				else {
					_data = _dataprop.Value;
					if(_data != null) _data.Changed += evc_datachanged;
				}
				_needsdatasync = true;
			}

			bool any_data_change = false;
			if(_needsdatasync) {
				//Syncing with the data source can be done two ways: create a new widget for each data item, or remove a widget and insert a new one (which will then reload from the data item). Below we go with the former.
				if(_data != null) {
					// Splits the current list into three parts. The first _beforedataitems entries
					// are leading; of the rest, non-explicit items are generated and explicit ones
					// are trailing. Example: with 1 leading, 3 generated and 2 trailing items and
					// a 5-entry source, two items are instantiated, giving 1 + 5 + 2 = 8.
					var before = _items.Take(_beforedataitems).ToList();
					var data = _items.Skip(_beforedataitems).Where(item => !item.Explicit).ToList();
					var after = _items.Skip(_beforedataitems).Where(item => item.Explicit).ToList();
					_items.Clear();
					// New items get a context and their DropDown link, which their Update needs in
					// order to call DataChanged.
					while(data.Count < _data.Count) {
						var tmpl = _dataitem.Instantiate();
						tmpl.ctx = new DropDownDataItemCtx(_loadcontext.ZendazoContext, this);
						tmpl.DropDown = this;
						data.Add(tmpl);
					}
					// Surplus generated items are dropped from the end of the middle part.
					while(data.Count > _data.Count) {
						data.RemoveAt(data.Count-1);
					}
					// Generated items are reused in place, so only their context data is
					// reassigned, by source index. With no source the list stays as it is, but
					// items are still refreshed below.
					int i = 0;
					foreach(var dd in data) {
						((DropDownDataItem) dd).ctx.Data = _data[i++];
					}
					_items.AddRange(before);
					_items.AddRange(data);
					_items.AddRange(after);
				}
				_needsdatasync = false;
				any_data_change = true;

				foreach(var dd in _items) {
					dd.Update();
				}
			}

			// Discards any cached test result so the test is evaluated afresh.
			_activeitemtestprop.ClearCache();
			// Value mode: the first item whose data Equals activeitem becomes selected. A null
			// activeitem matches the first item with null data, and no match selects null.
			if(_activeitemprop.IsSet && (_activeitemprop.IfDirtyDoClean() || any_data_change)) {
				var val = _activeitemprop.Value;
				var newselecteditem = _items.Where(x => val == null && x.property_data == null || val != null && x.property_data != null && val.Equals(x.property_data)).FirstOrDefault();
				if(newselecteditem != _selected_item) {
					_selected_item = newselecteditem;
					_NotifyChanged();
				}
			} else if(_activeitemtestprop.IsSet && (_activeitemtestprop.IfDirtyDoClean() || any_data_change)) {
				// Test mode: each item in turn is set as testitem and the test is re-evaluated
				// with its cache cleared, and the first item that passes is selected. If none
				// passes, the selection becomes null and a change is notified even if it was
				// already null.
				bool found = false;
				foreach(var i in _items) {
					_scope.Set("testitem", i);
					_activeitemtestprop.ClearCache();
					if(_activeitemtestprop.Value){
						found = true;
						if(i == _selected_item) break;
						_selected_item = i;
						_NotifyChanged();
						break;
					}
				}
				if(!found)  {
					_selected_item = null;
					_NotifyChanged();
				}
			}
		}

		// Forcing the test property dirty makes the next _Update rerun the test-mode search even
		// when no data resync happens.
		public void DataChanged(DropDownItemBase ddi)
		{
			_activeitemtestprop.ForceDirty(this);
		}

		[ZendazoProperty("changeaction", Required=true)]
		public IAction ChangeAction {get;set;}

		public void method_on_select_item(DropDownItemBase d)
		{
			RunChangeAction(d);
		}

		// Does nothing without a changeaction; otherwise args wraps the chosen item and carries no
		// UI event.
		void RunChangeAction(DropDownItemBase d)
		{
			if(ChangeAction != null) {
				var scope = ChangeAction.CreateScope();
				scope.Set("args", new dropdowneventargs(null, this, d));
				scope.Run();
			}
		}

		public class dropdowneventargs : uieventargs
		{
			private DropDownItemBase _d;

			public dropdowneventargs(UIEvent ev, Widget self, DropDownItemBase d) : base(ev, self)
			{
				_d = d;
			}
			public object property_data {get{return _d.property_data;}}
		}
	}

	public class DropDownDataItemCtx : ScriptObject
	{
		ZendazoContext _sc;
		DropDown _parent;
		object _data;

		public DropDownDataItemCtx(ZendazoContext sc, DropDown parent)
		{
			_parent = parent;
			_sc = sc;
		}
		public ZendazoContext ZendazoContext {get{return _sc;}}
		public DropDown property_parent {get{return _parent;}}
		public object property_data {get{return _data;}}

		public object Data {
			get {
				return _data;
			}
			set {
				// Notifies only when ReferenceOrPrimitiveEquals reports a different value, so
				// reassigning an equal entry on resync raises no change.
				if(!ZendazoDataObject.ReferenceOrPrimitiveEquals(_data, value)) {
					_data = value;
					_sc.NotifyChanged(this);
				}
			}
		}
	}

	[ZendazoObject(ScopingBehavior=ScopingBehavior.Required, ScopeVariables=new string[]{"ctx"})]
	public class DropDownDataItem : DropDownItemBase
	{
		public IScope Scope;

		[ZendazoConstructor]
		public DropDownDataItem(LoadContext loadcontext, IScope scope) : base(loadcontext)
		{
			this.Scope = scope;
		}

		DropDownDataItemCtx _ctx;
		public DropDownDataItemCtx ctx {
			get {
				return _ctx;
			}
			// The setter also publishes the context into this item's scope under ctx.
			set {
				_ctx = value;
				Scope.Set("ctx", _ctx);
			}
		}
	}

	[ZendazoObject]
	public class DropDownItem : DropDownItemBase
	{
		[ZendazoConstructor]
		public DropDownItem(LoadContext loadcontext) : base(loadcontext)
		{
		}
	}

	public class DropDownItemBase : IZendazoPropertyHost, IUpdatable, IDisposable
	{
		/// <summary>
		/// Update calls DataChanged on this dropdown whenever data changes, so it has to be set
		/// first; AddChild and the resync set it.
		/// </summary>
		public DropDown DropDown;
		public bool Explicit;

		public DropDownItemBase(LoadContext loadcontext)
		{
			this.LoadContext = loadcontext;
		}

		bool _dirty;
		public void Dirty()
		{
			if(_dirty) return;
			_dirty = true;
			LoadContext.Engine.AddDirtyObject(this);
		}

		public bool IfDirtyDoClean()
		{
			if(!_dirty) return false;
			_dirty = false;
			return true;
		}

		public LoadContext LoadContext {get;private set;}

		[ZendazoProperty("name", IsNameProperty=true)]
		public string Name {get;set;}

		[ZendazoProperty("allcaps")]
		public bool AllCaps {get;set;}
		public bool property_allcaps {
			get {
				return AllCaps;
			}
		}

		string _text;
		StringZendazoProperty _textprop;
		[ZendazoProperty("text", Type=typeof(string))]
		public object __textprop {set{_textprop.Set(this, value);}}
		public string property_text {get{return _text;}}

		string _stylerefs = "";
		StringZendazoProperty _stylerefsprop;
		[ZendazoProperty("stylerefs", Type=typeof(string))]
		public object __stylerefsprop {set{_stylerefsprop.Set(this, value);}}
		public string property_stylerefs {get{return _stylerefs;}}

		object _data;
		ReferenceObjectZendazoProperty<object> _dataprop;
		[ZendazoProperty("data", Type=typeof(object))]
		public object __dataprop {set{_dataprop.Set(this, value);}}
		public object property_data {get{return _data;}}

		bool _visible = true;
		BoolZendazoProperty _visibilityprop = new BoolZendazoProperty(true);
		[ZendazoProperty("visibility", Type=typeof(bool))]
		public object __visibility_prop {set{_visibilityprop.Set(this, value);}}
		public bool property_visible {get{return _visible;}}

		bool _sensitive = true;
		BoolZendazoProperty _sensitivityprop = new BoolZendazoProperty(true);
		[ZendazoProperty("sensitivity", Type=typeof(bool))]
		public object __sensitivity_prop {set{_sensitivityprop.Set(this, value);}}
		public bool property_sensitive {get{return _sensitive;}}

		bool _checked;
		BoolZendazoProperty _checkedprop = new BoolZendazoProperty(false);
		[ZendazoProperty("checked", Type=typeof(bool))]
		public object __checked_prop {set{_checkedprop.Set(this, value);}}
		public bool property_checked {get{return _checked;}}
		/// <summary>
		/// Separates items that set checked, even to false, from items that never set it.
		/// </summary>
		public bool property_is_checked_item {get{return _checkedprop.IsSet;}}

		bool _selected;
		BoolZendazoProperty _selectedprop = new BoolZendazoProperty(false);
		[ZendazoProperty("selected", Type=typeof(bool))]
		public object __selected_prop {set{_selectedprop.Set(this, value);}}
		public bool property_selected {get{return _selected;}}
		/// <summary>
		/// Separates items that set selected, even to false, from items that never set it.
		/// </summary>
		public bool property_is_selected_item {get{return _selectedprop.IsSet;}}

		[ZendazoProperty("action")]
		public IAction Action {get;set;}
		public bool property_has_action {get {return Action != null;}}
		/// <summary>
		/// Runs the item's action in a fresh scope whose args refer to this item and carry no UI
		/// event.
		/// </summary>
		public void method_run_action() {
			var scope = Action.CreateScope();
			scope.Set("args", new uieventargs(null, this));
			scope.Run();
		}

		private bool _disposed;
		/// <summary>
		/// The _disposed flag turns repeated calls into no-ops.
		/// </summary>
		public void Dispose()
		{
			if(_disposed) return;
			_disposed = true;
			_textprop.Dispose();
			_dataprop.Dispose();
			_visibilityprop.Dispose();
			_sensitivityprop.Dispose();
		}

		/// <summary>
		/// Runs only when the item is marked dirty, copying each changed binding into its backing
		/// field with a change notice. A data change also notifies the owning dropdown so that
		/// test-mode selection is re-evaluated.
		/// </summary>
		public bool Update()
		{
			if(IfDirtyDoClean()) {
				if(_textprop.IfDirtyDoClean()) {
					_text = _textprop.Value;
					LoadContext.ZendazoContext.NotifyChanged(this);
				}

				if(_selectedprop.IfDirtyDoClean()) {
					_selected = _selectedprop.Value;
					LoadContext.ZendazoContext.NotifyChanged(this);
				}

				if(_checkedprop.IfDirtyDoClean()) {
					_checked = _checkedprop.Value;
					LoadContext.ZendazoContext.NotifyChanged(this);
				}

				if(_stylerefsprop.IfDirtyDoClean()) {
					_stylerefs = _stylerefsprop.Value;
					LoadContext.ZendazoContext.NotifyChanged(this);
				}

				if(_dataprop.IfDirtyDoClean()) {
					_data = _dataprop.Value;
					LoadContext.ZendazoContext.NotifyChanged(this);
					DropDown.DataChanged(this);
				}
				if(_visibilityprop.IfDirtyDoClean()) {
					_visible = _visibilityprop.Value;
					LoadContext.ZendazoContext.NotifyChanged(this);
				}
				if(_sensitivityprop.IfDirtyDoClean()) {
					_sensitive = _sensitivityprop.Value;
					LoadContext.ZendazoContext.NotifyChanged(this);
				}
				return true;
			}
			return false;
		}
	}
}
