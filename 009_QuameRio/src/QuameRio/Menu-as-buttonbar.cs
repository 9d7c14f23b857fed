/*
 * Keeps a bar of buttons whose list mixes buttons declared in markup with buttons generated from a
 * bound data source, and tracks which button is active. ButtonBar holds the list with declared
 * buttons at the front in markup order. After the data source is replaced or raises Changed, the
 * next update removes the generated buttons and builds one per data entry from the databutton
 * template. Each generated button gets a context object that carries its entry and is published in
 * its scope as ctx. After a rebuild or an activebutton change, the selected button is found again
 * by comparing data values, and selecting a button runs changeaction with args exposing that
 * button's data.
 */
using System;
using System.Linq;
using Zendazo;
using Zendazo.Runtime;

namespace QuameRio
{
	[ZendazoObject("_buttonbar")]
	public class ButtonBar : WrapperContainer
	{
		/// <summary>
		/// The first _explicitchildcount entries are declared buttons and everything after them is
		/// generated from the data source; the sync in _Update relies on this split.
		/// </summary>
		ListDataSource<ButtonBarButtonBase> _buttons = new ListDataSource<ButtonBarButtonBase>();
		int _explicitchildcount = 0;
		Template<ButtonBarDataButton> _databutton;

		/// <summary>
		/// Holds the button whose data matches activebutton, or null when none matches; it is
		/// recomputed only in _Update.
		/// </summary>
		ButtonBarButtonBase _selected_button;
		public ButtonBarButtonBase property_selected_button {
			get {
				return _selected_button;
			}
		}

		public ListDataSource<ButtonBarButtonBase> property_buttons {
			get {
				return _buttons;
			}
		}

		bool _needsdatasync;

		IDataSource _data;
		ReferenceObjectZendazoProperty<IDataSource> _dataprop;
		[ZendazoProperty("data")]
		public object _datasourceeq {set{_dataprop.Set(this, value);}}

		/// <summary>
		/// Only flags a resync and marks the bar dirty, so the rebuild happens later in _Update
		/// rather than inside the source's event.
		/// </summary>
		void evc_datachanged(IDataSource d)
		{
			_needsdatasync = true;
			Dirty();
		}

		ReferenceObjectZendazoProperty<object> _activebuttonprop;
		[ZendazoProperty("activebutton", Required=true)]
		public object __activebuttonprop {set{_activebuttonprop.Set(this, value);}}

		[ZendazoConstructor]
		public ButtonBar(Engine engine, LoadContext loadcontext, IScope scope) : base(engine, loadcontext, "_buttonbar")
		{
		}

		[ZendazoChildObject("databutton", Count=ChildCount.One)]
		public void AddChild(Template<ButtonBarDataButton> c)
		{
			_databutton = c;
		}

		/// <summary>
		/// Appends after every existing button, so _Update can fetch the new button from the last
		/// index.
		/// </summary>
		public void AddDataButton(ButtonBarDataButton c)
		{
			c.ctx = new ButtonBarDataButtonCtx(_loadcontext.ZendazoContext, this);
			_buttons.Add(c);
			_NotifyChanged();
		}

		[ZendazoChildObject("button", Count=ChildCount.Zero)]
		public void AddChild(ButtonBarButton c)
		{
			// The post-increment inserts each declared button right after the previous one, which
			// keeps declared buttons in markup order ahead of generated ones.
			_buttons.Insert(_explicitchildcount++, c);
			_NotifyChanged();
		}

		[ZendazoChildObject("_uitemplate", Count=ChildCount.Two)]
		public void AddUITemplate(Template<ButtonBarTemplate> template)
		{
			// The template's widget becomes the bar's child, and the bar is exposed to the
			// template's scope as _buttonbarctx.
			var inst = template.Instantiate();
			AddChild(inst.Widget);
			inst.Scope.Set("_buttonbarctx", this);
		}

		protected override void _Update()
		{
			base._Update();

			// Detaching from the old source before attaching to the new one keeps Changed from
			// arriving from two sources; a new binding always forces a resync.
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
				//Syncing with the data source can be done two ways: create a new widget for each data item, or remove a widget and insert a new one (which will then reload from the data item). Below we go with the latter.

				int childindex = 0;
				// childindex advances only on an append, so existing generated buttons are deleted
				// one by one until none remain. Example: with 2 declared buttons, 3 generated
				// buttons and 4 entries, three removals leave 2 buttons, then four appends give 6.
				while(_data != null && childindex < _data.Count){
					if(childindex + _explicitchildcount >= _buttons.Count) {
						var tmpl = _databutton.Instantiate();
						AddDataButton(tmpl);
						var ddi = (ButtonBarDataButton) _buttons[_buttons.Count-1];
						ddi.ctx.Data = _data[childindex];
						childindex++;
					}
					else {
						_buttons.RemoveAt(childindex + _explicitchildcount);
					}
				}

				// Removes any buttons past the declared ones plus those just built; with no source
				// this removes every generated button.
				while( (childindex + _explicitchildcount) < _buttons.Count) {
					_buttons.RemoveAt(childindex + _explicitchildcount);
				}

				_needsdatasync = false;
				any_data_change = true;

				// Buttons are refreshed only after a resync, which lets new ones apply their
				// property values.
				foreach(var dd in _buttons) {
					dd.Update();
				}
			}

			// The search also reruns after a resync because the button objects were replaced. A
			// null value matches the first button with null data; otherwise the first button whose
			// data Equals the value wins.
			if(_activebuttonprop.IfDirtyDoClean() || any_data_change) {
				var val = _activebuttonprop.Value;
				var newselectedbutton = _buttons.Where(x => val == null && x.property_data == null || val != null && x.property_data != null && val.Equals(x.property_data)).FirstOrDefault();
				if(newselectedbutton != _selected_button) {
					_selected_button = newselectedbutton;
					_NotifyChanged();
				}
			}
		}

		[ZendazoProperty("changeaction", Required=true)]
		public IAction ChangeAction {get;set;}

		public void method_on_select_button(ButtonBarButtonBase d)
		{
			RunChangeAction(d);
		}

		/// <summary>
		/// Does nothing without a changeaction; otherwise each call gets a fresh scope whose args
		/// hold the chosen button and no UI event.
		/// </summary>
		void RunChangeAction(ButtonBarButtonBase d)
		{
			if(ChangeAction != null) {
				var scope = ChangeAction.CreateScope();
				scope.Set("args", new buttonbareventargs(null, this, d));
				scope.Run();
			}
		}

		public class buttonbareventargs : uieventargs
		{
			private ButtonBarButtonBase _d;

			public buttonbareventargs(UIEvent ev, Widget self, ButtonBarButtonBase d) : base(ev, self)
			{
				_d = d;
			}
			public object property_data {get{return _d.property_data;}}
		}
	}

	public class ButtonBarDataButtonCtx : ScriptObject
	{
		ZendazoContext _sc;
		ButtonBar _parent;
		object _data;

		public ButtonBarDataButtonCtx(ZendazoContext sc, ButtonBar parent)
		{
			_parent = parent;
			_sc = sc;
		}
		public ZendazoContext ZendazoContext {get{return _sc;}}
		public ButtonBar property_parent {get{return _parent;}}
		public object property_data {get{return _data;}}

		public object Data {
			get {
				return _data;
			}
			set {
				// Notifies only when ReferenceOrPrimitiveEquals reports a different value, so
				// setting an equal value changes nothing.
				if(!ZendazoDataObject.ReferenceOrPrimitiveEquals(_data, value)) {
					_data = value;
					_sc.NotifyChanged(this);
				}
			}
		}
	}

	[ZendazoObject(ScopingBehavior=ScopingBehavior.Required, ScopeVariables=new string[]{"ctx"})]
	public class ButtonBarDataButton : ButtonBarButtonBase
	{
		public IScope Scope;

		[ZendazoConstructor]
		public ButtonBarDataButton(LoadContext loadcontext, IScope scope) : base(loadcontext)
		{
			this.Scope = scope;
		}

		ButtonBarDataButtonCtx _ctx;
		public ButtonBarDataButtonCtx ctx {
			get {
				return _ctx;
			}
			// The setter also publishes the context into this button's scope under ctx, the scope
			// variable this type declares.
			set {
				_ctx = value;
				Scope.Set("ctx", _ctx);
			}
		}
	}

	[ZendazoObject]
	public class ButtonBarButton : ButtonBarButtonBase
	{
		[ZendazoConstructor]
		public ButtonBarButton(LoadContext loadcontext) : base(loadcontext)
		{
		}
	}

	public class ButtonBarButtonBase : IZendazoPropertyHost, IUpdatable
	{
		public ButtonBarButtonBase(LoadContext loadcontext)
		{
			this.LoadContext = loadcontext;
		}

		bool _dirty;
		/// <summary>
		/// Registers with the engine at most once until IfDirtyDoClean clears the flag.
		/// </summary>
		public void Dirty()
		{
			if(_dirty) return;
			_dirty = true;
			LoadContext.Engine.AddDirtyObject(this);
		}

		/// <summary>
		/// Test-and-clear: returns true only on the first call after Dirty.
		/// </summary>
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
		[ZendazoProperty("text", Type=typeof(string), Required=true)]
		public object __textprop {set{_textprop.Set(this, value);}}
		public string property_text {get{return _text;}}

		object _data;
		ReferenceObjectZendazoProperty<object> _dataprop;
		[ZendazoProperty("data", Type=typeof(object), Required=true)]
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

		/// <summary>
		/// Runs only when the button was marked dirty. Each changed binding copies its value into
		/// the backing field and raises a change notice, and the return value tells whether the
		/// button was dirty.
		/// </summary>
		public bool Update()
		{
			if(IfDirtyDoClean()) {
				if(_textprop.IfDirtyDoClean()) {
					_text = _textprop.Value;
					LoadContext.ZendazoContext.NotifyChanged(this);
				}
				if(_dataprop.IfDirtyDoClean()) {
					_data = _dataprop.Value;
					LoadContext.ZendazoContext.NotifyChanged(this);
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
