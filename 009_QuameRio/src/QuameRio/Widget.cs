using System;
using System.Collections.Generic;
using System.Runtime;
using Zendazo;
using Zendazo.Runtime;
using Base;


using System.Diagnostics;
namespace QuameRio
{
	public abstract class Widget : ScriptObject, IZendazoPropertyHost, IDisposable
	{
		//widget ids are strictly for debugging.. helps to identify widgets in sea of untagged widgets
		private ulong _id;
		private static ulong __id = 1;
		

		//the widget that is currently displaying a tooltip, of null of none are displayed
		private static ToolTipWidget __currtooltipwidget;
		//the application that the 'mouse-over' tooltip was activated from
		private static Engine __lasttooltipengine;
		//the last widget that the 'mouse-over'ed
		private static Widget __lasttooltipwidget;
		//the timer to display the tooltip after a bit of mouse-over has expired
		private static int __lasttooltiphovertimer;
		
		//communications between widgets?
		protected readonly LoadContext _loadcontext;

		//our applciation/window that we belong to
		protected Engine _engine;

		//our parent widget
		private Widget _parent;
		
		//custom overriding tooltip widget or .null (specified at design time by developer)
		private ToolTipWidget _tooltipwidget;
		//the data to pass to the tooltip - probably a string. (specified at design-time)
		private object _tooltip;
		//help to identify a widget
		private string _name;

		//global hotkeys
		private Dictionary<Widget, Dictionary<string, Func<KeyEvent,bool>>> _keyhandlers;

		//a list of state triggers - like if a widget is 'pressed' then the 'foo' property is changed
		private FastArray<Trigger> _triggers;

		//list of children - docs dont specify what types of children, but it is the only 'render/hittest' target
		public FastArray<Widget> _children;

		//list of 'internal' children - docs didnt specify, but it is probably used for scroll bars, embedded layouts, etc
		public FastArray<Widget> _internal_children;

		//the widget type - like for <selectbutton> would give 'selectbutton'
		protected string _widgettype;
		
		//inline styles
		public StyleRoot InlineStyle;
		
		//the url/drawable that renders the background (specified on source)
		private string _backgroundname;
		//the background to show - may be null
		private DrawNode _background;
		//the url/drawable that renders the inner-background (specified on source)
		private string _innerbackgroundname;
		//the background to show - may be null
		private DrawNode _innerbackground;
		//the url/drawable that renders the overlay (specified on source) - this will probably only draw translucent things.. we have to worry about my 'thickness' hax
		private string _overlayname;
		//the overlay to show - may be null
		private DrawNode _overlay;
		//weird crap about walking the hit testing stuff easily - tho i may have changed this... see BaseThickness and Thickness (hint: BaseThickness had a little missing)
		public Widget.WidgetNodes Nodes;
		
		//flags to prevent more bools.. see Flags
		protected int _flags;

		//last location passed to OnLayout
		protected Point _rootlocation;
		
		//used to set tooltiwidget='' on widget
		private ReferenceObjectZendazoProperty<ToolTipWidget> _tooltipwidgetprop;
		//used to set tooltip='' on widget
		private ReferenceObjectZendazoProperty<object> _tooltipprop;
		//used to set visibility='' on widget
		private VisibilityZendazoProperty _visibilityprop;
		//used to set sensitivity='' on widget
		private BoolZendazoProperty _sensitivityprop;
		//used to set checked='' on widget
		private BoolZendazoProperty _checkedprop;
		//used to set selected='' on widget
		private BoolZendazoProperty _selectedprop;
		//used to set selected2='' on widget
		private BoolZendazoProperty _selected2prop;
		//used to set marked='' on widget
		private BoolZendazoProperty _markedprop;
		
		//scripting interfaces/caches
		private scriptsize _scriptsize;
		private scriptrootlocation _scriptrootlocation;
		
		//measured and used size
		private Size _size;
		//the last passed width to OnMeasure
		private Mezz _oldmeasuredwidth;
		//the last passed height to OnMeasure
		private Mezz _oldmeasuredheight;
		//the return width from OnMeasure
		private int _measuredwidth;
		//the return height from OnMeasure
		private int _measuredheight;
		
		//padding shortcuts
		private Padding _padding_from_background;
		private Padding _padding_from_style;
		//used to set padding='' on widget
		private PaddingZendazoProperty _paddingproperty;
		//padding shortcuts
		private Padding _innerpadding_from_innerbackground;
		private Padding _innerpadding_from_style;
		//used to set innerpadding='' on widget
		private PaddingZendazoProperty _innerpaddingproperty;
		//used to set style='' on widget
		protected StyleZendazoProperty _styleproperty;
		//used to set minsize='' on widget
		private SizeZendazoProperty _minsizeprop;
		//used to set maxsize='' on widget
		private SizeZendazoProperty _maxsizeprop;
		
				

		//timer to callback for long-press
		private int _longpresstimer;
		
		//if transform needs to be realculated last frame
		private bool _transformdirty;
		//rotation to render ourselves at
		private int _angle;
		//used to set angle='' on widget
		private IntZendazoProperty _angleprop;
		
		//used to set background='' on widget
		private StringZendazoProperty _backgroundprop;
		//used to set innerbackground='foo' on widget
		private StringZendazoProperty _innerbackgroundprop;
		//used to set overlay='foo' on widget
		private StringZendazoProperty _overlayprop;

		//package through all the interaction states - like 'textarea' would add the 'focused' state here
		public WidgetState State;

		//used to handle child-only properties... like horiz-align crap for valign stuff
		public object ChildProperties;
		
		/// <summary>
		///	number of bits avaliable in parameter passed to OffsetNode, representing depth of a window in a z-order stack (most in RendererWidget)
		/// </summary>
		public const int BITS_FOR_WIN = 3;
		
		/// <summary>
		///	number of bits avaliable in parameter passed to OffsetNode, representing depth of a widget from root to leaf
		/// </summary>
		public const int BITS_FOR_WIDGET = 6;
		
		/// <summary>
		///	number of bits avaliable in parameter passed to OffsetNode, representing intra-widget operations depth - like background, overlay, innerbackground, etc
		/// </summary>
		public const int BITS_FOR_OPS = 6;
		
		/// <summary>
		///	maximum size of the window depth
		/// </summary>
		public const int WINDEPTH_MAX = 4095;
		
		/// <summary>
		///	maximum size of the widget depth
		/// </summary>
		public const int WIDGETDEPTH_MAX = ((1 << Widget.BITS_FOR_WIDGET) - 1);

		//number of pixels to cover up in-background
		private int _innerbgthickness;
		
		//number of pixels to cover up background
		private int _bgthickness;
		
		//draw-script name2 - for fancier polygon/etc rendering.. mostly for widgets with internal contents to preserve transles
		public string _name2;

		//if we need to recalculate the state for the widgets - "pressed"/"hovered"/"selected"/etc
		private bool _statedirty;

		//if we need to hit-test (touch) this widget or not
		private bool _needshittest;

		//to help debug what filename this widget was loaded from - ex: "resists/GenericDatagridContainer" .. im only using this in 2 places, the ScriptFrame and the Root (either of those could go away at anytime)
		public string _debug_background;
		public string _debug_innerbackground;
		public string _debug_overlay;

		
		public Engine Engine{ get{return _engine;} }

		public LoadContext LoadContext
		{
			get
			{
				return _loadcontext;
			}
		}


		public Widget Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				// Any assignment on a window, including null, throws. Windows are only ever roots.
				if(this is WindowWidget)
					throw(new Exception("trying to parent a <window> widget"));
				
				_parent = value;
				OnParentChanged();			
			}
		}
		
		public Widget ToplevelParent
		{
			get
			{
				// Walks up recursively. A parentless widget is its own top level.
				if(_parent == null)
					return this;
					
				return _parent.ToplevelParent;
			}
		}
		
		
		[ZendazoProperty("zindex")]
		public int ExtraZ{get;set;}
		
		[ZendazoProperty("hidden")]
		public bool Hidden{set{Visible = !value;}}
		
		[ZendazoProperty("transparenttowheel")]
		public bool IsTransparentToWheel{get;set;}
	
	
		////	IN PLATFORMS/WIDGET2	////
		[ZendazoProperty("eventroot")]
		public bool IsEventRoot{get;set;}



		[ZendazoProperty("angle",Type=typeof(int))]
		public object Angle{set{_angleprop.Set(this, value);}}



		//	PLATFORMS/WIDGET/DRAWNODES	//
		[ZendazoProperty("background",Type=typeof(string))]
		public object Background{set{_backgroundprop.Set(this, value);}}
		
		[ZendazoProperty("innerbackground",Type=typeof(string))]
		public object InnerBackground{set{_innerbackgroundprop.Set(this, value);}}

		[ZendazoProperty("overlay",Type=typeof(string))]
		public object Overlay{set{_overlayprop.Set(this, value);}}
		
		

		//	PLATFORMS/WIDGET/THEME	//
		[ZendazoProperty("padding",Type=typeof(Padding))]
		public object __paddingprop{set{_paddingproperty.Set(this, value);}}
		
		[ZendazoProperty("innerpadding",Type=typeof(Padding))]
		public object __innerpaddingprop{set{_innerpaddingproperty.Set(this, value);}}

		[ZendazoProperty("stylerefs",Type=typeof(string))]
		public object __styleprop{set{_styleproperty.Set(this, value);}}

		[ZendazoChildObject("style")]
		public void SetInlineStyle(StyleRoot style){ InlineStyle = style; }

		[ZendazoProperty("maxsize",Type=typeof(Size))]
		public object __maxsizeprop{set{_maxsizeprop.Set(this, value);}}
		public Size MaxSize{get{return _maxsizeprop.Value;}}

		[ZendazoProperty("minsize",Type=typeof(Size))]
		public object __minsizeprop{set{_minsizeprop.Set(this, value);}}
		public virtual Size MinSize
		{
			get
			{
				// Each dimension is the largest of minsize and the intrinsic sizes of the three
				// drawables. For minsize 10x40 and a 24x24 background the result is 24x40.
				Size s = _minsizeprop.Value;
				
				if(_background != null)
				{
					Size size = _background.Drawable.IntrinsicSize;
					s = new Size(Math.Max(size.Width,s.Width), Math.Max(size.Height, s.Height));
				}
				if(_innerbackground != null)
				{
					Size size = _innerbackground.Drawable.IntrinsicSize;
					s = new Size(Math.Max(size.Width,s.Width), Math.Max(size.Height, s.Height));
				}
				if(_overlay != null)
				{
					Size size = _overlay.Drawable.IntrinsicSize;
					s = new Size(Math.Max(size.Width,s.Width), Math.Max(size.Height, s.Height));
				}
				
				return s;
			}
		}
		//includes padding from background, style, and widget
		protected Padding GetOuterPadding()
		{
			// Explicit padding, style padding and background padding add up. For lefts of 2, 3 and
			// 1 the left padding is 6.
			return _paddingproperty.Value + _padding_from_style + _padding_from_background;
		}

		//includes padding from background, style, and widget
		protected Padding GetInnerPadding()
		{
			return _innerpaddingproperty.Value + _innerpadding_from_style + _innerpadding_from_innerbackground;
		}

		//includes padding from background, style, and widget
		protected Padding GetPadding()
		{
			// Total padding is the outer and inner padding added together.
			return GetOuterPadding() + GetInnerPadding();
		}



		public bool Visible
		{
			get
			{
				return ( _flags & Flags.Visible) != 0;
			}
			set
			{
				// Assigning the current value does nothing, so no change notification or
				// visibility recomputation runs.
				if(((_flags & Flags.Visible) != 0)==value) return;
				if(value)
					_flags |= Flags.Visible;
				else
					_flags &= ~Flags.Visible;
				_NotifyChanged();
				update_really_visible();
			}
		}

		/// <summary>
		/// This property manages whether the widget is actually displayed. A widget has
		/// this property set to true only if its visible property is true, as well as its
		/// parent's visible property. (or no parent - for a top level widget).
		/// </summary>
		public bool ReallyVisible
		{
			get
			{
				return (_flags & Flags.ReallyVisible) != 0;
			}
			protected set
			{
				if(value)
					_flags |= Flags.ReallyVisible;
				else
					_flags &= ~Flags.ReallyVisible;
			}
		}
		
		[ZendazoProperty("blockkeys")]
		public bool BlockKeys
		{
			get
			{
				return (_flags & Flags.BlockKeys) != 0;
			}
			set
			{
				if(value)
					_flags |= Flags.BlockKeys;
				else
					_flags &= ~Flags.BlockKeys;
			}
		}

		public bool property_block_keys
		{
			get
			{
				return BlockKeys;
			}
		}


		//*************************************************************************
		// Platforms.Widget.Notify.i2j
		//*************************************************************************


		////	Flags.Subscribed	////
		public void Subscribe(ZendazoContext cx)
		{
			_flags |= Flags.Subscribed;
		}

		public void Unsubscribe(ZendazoContext cx)
		{
			_flags &= ~Flags.Subscribed;
		}

		protected void _NotifyChanged()
		{
			// Change notifications go to scripts only after Subscribe, so unobserved widgets skip
			// the context call.
			if((_flags & Flags.Subscribed) != 0)
			{
				_loadcontext.ZendazoContext.NotifyChanged(this);
			}
		}

		public Point Location
		{
			get { return _rootlocation; }
			private set
			{
				if(_rootlocation == value)
					return;
				_rootlocation = value;
				//bleh, this isnt properly updated when re-layout occurs w/o other changes.. i need to cleanup how orthogonal hittest is done
				//NOTE: scripts seems to never access point data.. so we never get missing updates, good...
				if(_scriptrootlocation != null)
					_loadcontext.ZendazoContext.NotifyChanged(_scriptrootlocation);
			}
		}
		
		public Size Size
		{
			get
			{
				return _size;
			}
			set
			{
				if(_size == value)
					return;
				_size = value;
				_NotifyChanged();
			}
		}
		////	<---	////


		public Widget(Engine r, LoadContext loadcontext, string widgettype)
		{
			// Ids come from one static counter starting at 1 and shared by all widgets, so each
			// widget has its own number.
			_id = __id++;
			_name = "";
			// New widgets start visible and sensitive, but not really visible until they are
			// parented or are windows.
			_flags = Flags.Visible | Flags.Sensitive;
			_sensitivityprop = new BoolZendazoProperty(true);
			// The cached constraints start at span 32767, so the first Measure re-measures unless
			// it is passed exactly that span or ForceLayout is already set.
			_oldmeasuredwidth = new Mezz{Span = 32767};
			_oldmeasuredheight = new Mezz{Span = 32767};
			_engine = r;
			_loadcontext = loadcontext;
			_widgettype = widgettype;
			_styleproperty = new StyleZendazoProperty(this, widgettype, null);
		}

		public void RemoveChild(Widget child)
		{
			// Setting HideOverride runs update_really_visible while the child is still parented,
			// so the child and its whole subtree become not really visible and unmap before the
			// parent link is cut.
			child.HideOverride = true;
			_children.Remove(child);
			_internal_children.Remove(child);
			child.Parent = null;
			_engine.ForceUpdate = true;
			//clear the hide override
			child._flags &= ~Flags.HideOverride;
			//clear the forced layout so the next layout request goes through
			child._flags &= ~Flags.ForceLayout;
			RequestLayout();
		}

		protected void AddChild(Widget child)
		{
			//clear the hide override
			child._flags &= ~Flags.HideOverride;
			//clear the forced layout so the next layout request goes through
			child._flags &= ~Flags.ForceLayout;
			//mark ourselves as dirty so we can re-layout the next time we are remapped
			child.RequestLayout();
		
			_SetupChild(child);
			
			_children.Add(child);
		}
		
		[ZendazoChildObject]
		public void AddTrigger(Trigger t)
		{
			_triggers.Add(t);
		}

		protected void AddInternalChild(Widget child)
		{
			_internal_children.Add(child);
			_SetupChild(child);
		}


		private void _SetupChild(Widget child)
		{
			EnsureChildrenNode();
			
			// A widget that owns its Self node hangs it under our children node. Otherwise the
			// child borrows our children node as its Self, and its own children node is attached
			// beneath that.
			if(child.Nodes.SelfIsOurs)
				Nodes.Children.Add(child.Nodes.Self);
			else
			{
				child.Nodes.Self = Nodes.Children;
				if(child.Nodes.Children != null)
					child.Nodes.Self.Add(child.Nodes.Children);
				child.OnSelfNodeChanged();
			}
			child.Parent = this;
			child.update_really_visible();
		}

		private void OnSelfNodeChanged()
		{
			RequestLayout();
		}

		/*-------------------------------*/
		/* Core Visibility related stuff */
		/*-------------------------------*/

		/// <summary>
		/// Updates the value of the really_visible property.
		/// </summary>
		private void update_really_visible()
		{
			if(this.Parent == null && !(this is WindowWidget))
			{
				if(!this.ReallyVisible) return;	//handle initial case...
				this.ReallyVisible = false;
				this._engine.ForceUpdate = true;
			}
			if(!this.Visible || this.HideOverride)
			{
				// Each branch returns when ReallyVisible already has its target value, so the
				// relayout, map and unmap, actions and child recursion below run only on a real
				// change.
				if(!this.ReallyVisible) return;
				this.ReallyVisible = false;
				this._engine.ForceUpdate = true;
			}
			else if(this._parent == null || this._parent.ReallyVisible)
			{
				if(this.ReallyVisible) return;
				this.ReallyVisible = true;
				//for changes - might add a new 'relayout' for visibilities, but for now, we have to re-render
				//the world every frame anyway...
				if((this._flags & Flags.Dirty) != 0)
					this._engine.AddDirtyWidget(this);
			}
			else
			{
				if(!this.ReallyVisible) return;
				this.ReallyVisible = false;
				this._engine.ForceUpdate = true;
			}

			if(this.Parent == null && this is WindowWidget)
			{
				((WindowWidget)this).WindowOrder();
			}
			//relayout on a visibility change
			this.RequestLayout();
			if(_parent != null)
				_parent.OnChildVisibilityChanged(this);
			this.OnVisibilityChanged();
			
			if(this.VisibilityChanged != null)
				this.VisibilityChanged();
			
			// Children are updated after this widget's own flag is settled because each child
			// reads its parent's ReallyVisible to decide its own.
			int ii = 0;
			while ( ii < this._children.Count )
			{
				this._children.Items[ii++].update_really_visible();
			}
			ii = 0;
			while ( ii < this._internal_children.Count )
			{
				this._internal_children.Items[ii++].update_really_visible();
			}
			// A hidden widget drops ForceLayout so that once it is shown again, its first
			// RequestLayout propagates instead of being swallowed by the stale flag.
			if (!this.ReallyVisible) this._flags &= ~Flags.ForceLayout;
		}

		protected virtual void OnChildVisibilityChanged(Widget child)
		{

		}

		//set by script/etc to something other than None
		[ZendazoProperty("show_action")]
		public IAction ShowAction{get;set;}
		
		//set by script/etc to something other than None
		[ZendazoProperty("hide_action")]
		public IAction HideAction{get;set;}

		/// <summary>
		/// mapped aka 'will render' means we are on the active page and we can actully do something interesting stuffs...
		/// </summary>
		public bool Mapped
		{
			get
			{
				return (_flags & Flags.Mapped) != 0;
			}
			set
			{
				if(value)
					_flags |= Flags.Mapped;
				else
					_flags &= ~Flags.Mapped;
			}
		}
		
		public void Map()
		{
			if(Mapped) return;
			_Map();
			Mapped = true;
		}
		
		public void Unmap()
		{
			if(!Mapped) return;
			_Unmap();
			Mapped = false;
		}
		
		protected virtual void _Map()
		{
			// Only the node this widget actually owns is attached: its Self node, or its children
			// node when Self is borrowed from the parent.
			if(Nodes.SelfIsOurs)
			{
				if(Parent == null)
					_engine.RootRenNode.Add(Nodes.Self);
				else
					Parent.Nodes.Children.Add(Nodes.Self);
			}
			else
			{
				if(Nodes.Children != null)
				{
					if(Parent == null)
					{
						// A widget without its own Self node has nowhere to attach its children
						// node when it has no parent, so mapping is abandoned and logged.
						Log.WriteError("unable to _Map() beacuse parent was null: {0}",Name);
						Log.WriteError(Environment.StackTrace);
						return;
					}
					Parent.Nodes.Children.Add(Nodes.Children);
				}
			}
		}
			
		protected virtual void _Unmap()
		{
			if(Nodes.SelfIsOurs)
			{
				if(Nodes.Self.Parent != null)
					Nodes.Self.Parent.Remove(Nodes.Self);
			}
			else
			{
				if(Nodes.Children != null && Nodes.Children.Parent != null)
					Nodes.Children.Parent.Remove(Nodes.Children);
			}
			
			Mapped = false;
		}

		protected virtual void OnVisibilityChanged()
		{
			if(ReallyVisible)
			{
				if(ShowAction != null)
				{
					var scope = ShowAction.CreateScope();
					scope.Set("args", new uieventargs(null, this));
					scope.Run();
				}
				// The show action runs before mapping, and the hide action after unmapping, so
				// scripts never see a half-attached node.
				Map();
			}
			else
			{
				Unmap();
				if(HideAction != null)
				{
					var scope = HideAction.CreateScope();
					scope.Set("args", new uieventargs(null, this));
					scope.Run();
				}		
			}
		}
		
		public event Action VisibilityChanged;

		/// <summary>
		/// The main sizing function. Current widget set is passed available size information 
		/// in the width, height and clip values.
		/// MeasuredWidth and MeasuredHeight are used for the width and height requests.
		/// </summary>
		public void Measure(Mezz w, Mezz h, Rectangle clip)
		{
			// Measure reruns OnMeasure only when a layout was forced or the constraints differ
			// from the last call. ForceLayout is cleared on both paths.
			if((_flags & Flags.ForceLayout) != 0 || w != _oldmeasuredwidth || h != _oldmeasuredheight)
			{
				_flags &= ~Flags.ForceLayout;

				Stopwatch sw = new Stopwatch();
				sw.Start();
				OnMeasure(w, h, clip);
				long x = sw.ElapsedMilliseconds;
				if(x > 200)
					Log.WriteWarning("[ui/slowness] widget {0} took {1}ms to OnMeasure",Name, x);
				
				// Forces the next Layout call to run OnLayout even when the rectangle is
				// unchanged, since a fresh measure may change the children's placement.
				_flags |= Flags.LayoutRequired;
				
				_oldmeasuredwidth = w;
				_oldmeasuredheight = h;
			}
			else
				_flags &= ~Flags.ForceLayout;
		}

		//use this to store the measurements in
		public void SetMeasureSize(int w, int h)
		{
			_measuredwidth = w;
			_measuredheight = h;
		}
	

		/// <summary>
		/// This is the main layouting function. It takes a width and a height parameter
		/// into which the widget should fit into. As a result of calculation, widget
		/// sets its size, then propagates a layout() call to its children. 
		/// </summary>
		public void Layout(int /*widget visible location*/ x, int y, int w, int h, int /* bunch a crap extra stuff*/ scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
		{
			// OnLayout is skipped when nothing was re-measured and the rectangle matches the last
			// one, which keeps per-frame layout passes cheap.
			if((_flags & Flags.LayoutRequired) != 0 || x != Location.X || y != Location.Y || w != _size.Width || h != _size.Height)
			{
				//clear the 'flag' for the event... makes it so only OnLayout when i recalculate the layout
				//should be fine, this is just a 'spammy' event, its just to decrease overhead if the logic isnt changing everymf frame
				_flags &= ~Flags.LayoutRequired;

				Stopwatch sw = new Stopwatch();
				sw.Start();
				OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
				long xx = sw.ElapsedMilliseconds;
				if(xx > 200)
					Log.WriteWarning("[ui/slowness] widget {0} took {1}ms to OnLayout",Name, xx);
		
				//	PLATFORMS/WIDGET/HITTESTING	//
				if(this.Nodes.Self != null && this.Nodes.Self.HitTestVertexes != null)
				{
					// The four hit-test corners are inclusive pixel positions, clockwise from
					// top-left. For x=10, w=20 the right edge is 29, not 30.
					this.Nodes.Self.HitTestVertexes[0].x = x;
					this.Nodes.Self.HitTestVertexes[0].y = y;
					this.Nodes.Self.HitTestVertexes[1].x = x + w - 1;
					this.Nodes.Self.HitTestVertexes[1].y = y;
					this.Nodes.Self.HitTestVertexes[2].x = x + w - 1;
					this.Nodes.Self.HitTestVertexes[2].y = y + h - 1;
					this.Nodes.Self.HitTestVertexes[3].x = x;
					this.Nodes.Self.HitTestVertexes[3].y = y + h - 1;
					this.Nodes.Self.HitTestExtraZ = this.ExtraZ;
				}
			}
		}

		//not sure how these are supposed to work, but they happen to give the correct lowest possible value...
		private int InnerBackgroundThickness
		{
			get
			{
				return _innerbgthickness;
			}
			set
			{
				_innerbgthickness = value;
			}
		}

		private int BackgroundThickness
		{
			get
			{
				// ExtraZ (zindex) is added here, so it shifts everything stacked above the
				// background as well.
				return _bgthickness + ExtraZ;
			}
			set
			{
				_bgthickness = value;
			}
		}

		public int MeasuredWidth
		{
			get{ return _measuredwidth;}
		}
		
		public int MeasuredHeight
		{
			get{ return _measuredheight;}
		}

		protected virtual void OnLayout(int /*widget visible location*/ x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
		{
			Location = new Point(x, y);
			Size = new Size(w, h);

			
			//	PLATFORMS/WIDGET/TRANSFORM	//
			if(_transformdirty || _angle != 0)
			{
				_transformdirty = false;
				this.EnsureSelfNode();
				if(_angle == 0)
					this.Nodes.Self.Transform = GlMatrix.Identity;
				else
				{
					// Rotation is about the widget's centre: move the centre to the origin,
					// rotate, move it back. For location (100,50) and size 40x20 the centre is
					// (120,60). An angle of 90 becomes PI/2 radians.
					GlMatrix l0 = GlMatrix.NewTranslate(-(this.Location.X + this.Size.Width/2), -(this.Location.Y + this.Size.Height/2), 0.0f);
					GlMatrix l1 = GlMatrix.NewTranslate(this.Location.X + this.Size.Width/2, this.Location.Y + this.Size.Height/2, 0.0f);
					GlMatrix l2 = GlMatrix.NewRotateZ((float)((_angle * Math.PI) / 180.0f ));
					this.Nodes.Self.Transform = l0 * l2 * l1;
				}
				this.Nodes.Self.MarkDirty();
			}

			/* this is a bit of a hack, but the new implementation merges stuff that occupies the same z-offset - but not-same-offset, which resulted in
			 * improper sub-clipping (ex: background '10x10', padding '2%' would clip the padding to 10x10 instead of 100x100 - see where i pass x and y)
			 * this isnt a super issue since non-root nodes dont use the fancy hittesting stuff
			 */
			if(_background != null)
			{
				_background.Show(this.Nodes.Self, x, y, w, h, this.ExtraZ);
			}
			if(_innerbackground != null)
			{
				Padding p = GetOuterPadding();
				// The inner background is inset by the outer padding. For x=10, w=100, Left=2 and
				// TotalWidth=4 it is drawn at x=12 with width 96.
				_innerbackground.Show(this.Nodes.Self, x+p.Left, y+p.Top, w-p.TotalWidth, h-p.TotalHeight, this.ExtraZ);
			}

			if(_overlay != null)
			{
				//BaseThickness + ContentThickness == number of z's used so far... - should use me.BaseThickness anyway
				_overlay.Show(this.Nodes.Self, x, y, w, h, BaseThickness + ContentThickness);
			}
		}

		protected virtual void OnMeasure(Mezz w, Mezz h, Rectangle clip)
		{
			//default impl - do nothing?
		}

		/// <summary>
		/// used to request a call to the OnLayout() handler of this widget. It is called by
		/// the children of the widget, when they want a relayout to occur without having
		/// to recalculate everything
		/// </summary>
		public virtual void RequestLayout()
		{
			// Hidden widgets never request layout. An already-set ForceLayout means a request is
			// pending up the chain, so this also stops repeat walks. Measure clears the flag.
			if(!this.ReallyVisible)
				return;
			if ((this._flags & Flags.ForceLayout) != 0)
				return;
			this._flags |= Flags.ForceLayout;
			// The request climbs to the root. Only a parentless WindowWidget gets queued with the
			// engine, so a detached non-window root just keeps the flag.
			if(this.Parent != null)
				this.Parent.RequestLayout();
			else if(this is WindowWidget)
			{
				_engine.AddDirtyTopWidget((WindowWidget)this);
			}
		}

		[ZendazoProperty("debug")]
		public bool Debug
		{
			get
			{
				return (this._flags & Flags.Debug) != 0;
			}
			set
			{
				if(value)
					_flags |= Flags.Debug;
				else
					_flags &= ~Flags.Debug;
			}
		}
		
		[ZendazoProperty("name", IsNameProperty=true)]
		public string Name
		{
			get
			{
				// Examples: "ok(12)" for a named widget, "|button(3)" for an unnamed root, "ok(12)
				// > label(7/foo)" for an unnamed child with a name2.
				if(_name != "")
					return _name+"("+_id+(_name2==null?"":"/"+_name2)+")";
				else if(Parent == null)
					return "|"+_widgettype+"("+_id+(_name2==null?"":"/"+_name2)+")";
				return Parent.Name+" > "+_widgettype+"("+_id+(_name2==null?"":"/"+_name2)+")";
			}
			set
			{
				_name = value;
			}
		}
		
		public string RawName{get{return _name;}}
		public ulong Id{get{return _id;}}
		
		[ZendazoProperty("canmoveout")]
		public bool CanMoveOut{get;set;}
		
		public string property_class
		{
			get
			{
				return _widgettype;
			}
		}

		[ZendazoProperty("visibility", Type=typeof(bool))]
		public object _Visibility
		{
			set
			{
				_visibilityprop.Set(this, value);
				this._engine.AddDirtyWidget(this);
			}
		}
		
		public bool property_visible
		{
			get
			{
				return Visible;
			}
			set
			{
				Visible = value;
			}
		}

		public bool HideOverride
		{
			get
			{
				return (_flags & Flags.HideOverride) != 0;
			}
			set
			{
				// The old flags are compared so that visibility is recomputed only when the
				// override actually changes.
				int flag = this._flags;
				if(value)
					_flags |= Flags.HideOverride;
				else
					_flags &= ~Flags.HideOverride;
				if(flag != this._flags)
					this.update_really_visible();
			}
		}
		
		[ZendazoProperty("sensitivity", Type=typeof(bool))]
		public object _Sensitivity
		{
			set
			{
				_sensitivityprop.Set(this, value);
			}
		}
		
		public bool Sensitive
		{
			get
			{
				return ( _flags & Flags.Sensitive) != 0;
			}
			set
			{
				if(value)
					_flags |= Flags.Sensitive;
				else
					_flags &= ~Flags.Sensitive;
			}
		}
		
		public bool property_sensitive
		{
			get
			{
				return Sensitive;
			}
			set
			{
				Sensitive = value;
				OnSensitivityChanged();
			}
		}
		
		protected virtual void OnSensitivityChanged()
		{
			// State numbers are bits separate from Flags: selected 1, selected2 2, marked 4,
			// checked 8, hovered 16, pressed 32, insensitive 64, longpressed 128.
			if(!Sensitive)
				AddState(64);
			else
				RemoveState(64);
		}
		
		[ZendazoProperty("checked", Type=typeof(bool))]
		public object _Checked
		{
			set
			{
				_checkedprop.Set(this, value);
			}
		}
		
		public bool Checked
		{
			get
			{
				return ( _flags & Flags.Checked) != 0;
			}
			set
			{
				if(value)
					_flags |= Flags.Checked;
				else
					_flags &= ~Flags.Checked;
			}
		}
		
		public bool property_checked
		{
			get
			{
				return Checked;
			}
			set
			{
				Checked = value;
				OnCheckedChanged();
			}
		}
		
		protected virtual void OnCheckedChanged()
		{
			if(Checked)
				AddState(8);
			else
				RemoveState(8);
		}

		[ZendazoProperty("selected", Type=typeof(bool))]
		public object _Selected
		{
			set
			{
				_selectedprop.Set(this, value);
			}
		}
		
		public bool Selected
		{
			get
			{
				return ( _flags & Flags.Selected) != 0;
			}
			set
			{
				if(value)
					_flags |= Flags.Selected;
				else
					_flags &= ~Flags.Selected;
			}
		}
		
		public bool property_selected
		{
			get
			{
				return Selected;
			}
			set
			{
				Selected = value;
				OnSelectedChanged();
			}
		}
		
		protected virtual void OnSelectedChanged()
		{
			if(Selected)
				AddState(1);
			else
				RemoveState(1);
		}

		[ZendazoProperty("selected2", Type=typeof(bool))]
		public object _Selected2
		{
			set
			{
				_selected2prop.Set(this, value);
			}
		}
		
		public bool Selected2
		{
			get
			{
				return ( _flags & Flags.Selected2) != 0;
			}
			set
			{
				if(value)
					_flags |= Flags.Selected2;
				else
					_flags &= ~Flags.Selected2;
			}
		}
		
		public bool property_selected2
		{
			get
			{
				return Selected2;
			}
			set
			{
				Selected2 = value;
				OnSelected2Changed();
			}
		}
		
		protected virtual void OnSelected2Changed()
		{
			if(Selected2)
				AddState(2);
			else
				RemoveState(2);
		}

		[ZendazoProperty("marked", Type=typeof(bool))]
		public object _Marked
		{
			set
			{
				_markedprop.Set(this, value);
			}
		}
		
		public bool Marked
		{
			get
			{
				return ( _flags & Flags.Marked) != 0;
			}
			set
			{
				if(value)
					_flags |= Flags.Marked;
				else
					_flags &= ~Flags.Marked;
			}
		}
		
		public bool property_marked
		{
			get
			{
				return Marked;
			}
			set
			{
				Marked = value;
				OnMarkedChanged();
			}
		}
		
		protected virtual void OnMarkedChanged()
		{
			if(Marked)
				AddState(4);
			else
				RemoveState(4);
		}

		protected virtual void OnParentChanged()
		{
		
		}
		
		//used in Platforms/FrameWidget/Init and Platforms/Widget/ToolTip
		public void GetRealLocation(out int x, out int y)
		{
			// Homogeneous point (w=1) pushed through every node transform from this widget's node
			// up to the root, so rotation of any ancestor is included.
			GlVector v = new GlVector(Location.X, Location.Y, 0, 1);
			if(Nodes.Self  != null)
			{
				for(RenNode n = Nodes.Self; n != null; n = n.Parent)
					v = n.Transform * v;
			}
			x = (int)v.m1;
			y = (int)v.m2;
		}
		

		
		public void AddState(int s)
		{
			// Adding a state already present, or removing one that is absent, does nothing and
			// leaves the widget clean.
			if(State.ContainsPlus(s)) return;
			State.Set(s, true);
			_statedirty = true;
			// Style is only recomputed on state changes when some style source exists (inline,
			// stylerefs or a default for the widget type).
			if(InlineStyle != null || _styleproperty.IsSet || DefaultStyle.GetDefaultStyle(_loadcontext, _widgettype) != null)
				_styleproperty.ForceDirty(this);
			Dirty();
		}

		public void RemoveState(int s)
		{
			if(!State.ContainsPlus(s)) return;
			State.Unset(s, true);
			_statedirty = true;
			if(InlineStyle != null || _styleproperty.IsSet || DefaultStyle.GetDefaultStyle(_loadcontext, _widgettype) != null)
				_styleproperty.ForceDirty(this);
			Dirty();
		}

		protected virtual void OnStateChanged()
		{
		
		}




		public IEnumerable<Widget> DebugInternalChildren
		{
			get
			{
				for(int i = 0; i < _internal_children.Count; )
					yield return _internal_children.Items[i++];
			
			}
		}
		
		public IEnumerable<Widget> DebugChildren
		{
			get
			{
				for(int i = 0; i < _children.Count; )
					yield return _children.Items[i++];
			}
		}
		
		public IEnumerable<Widget> AllChildren
		{
			get
			{
				for(int i = 0; i < _children.Count; )
					yield return _children.Items[i++];
					
				for(int i = 0; i < _internal_children.Count; )
					yield return _internal_children.Items[i++];
			}
		}
		
		public override string ToString()
		{
			return Name;
		}

		public string property_name
		{
			get
			{
				return Name;
			}
		}

		public scriptsize property_size
		{
			get
			{
				if(_scriptsize == null)
					_scriptsize = new scriptsize(this);
				return _scriptsize;
			}
		}

		public scriptrootlocation property_root_location
		{
			get
			{
				if(_scriptrootlocation == null)
					_scriptrootlocation = new scriptrootlocation(this);
				return _scriptrootlocation;
			}
		}

		/*********************************/
		/* Input event handling          */
		/*********************************/

		/// <summary>
		/// used in RendererWidget
		/// </summary>
		public virtual void PreviewMouseEnter(MouseEnterEvent ev)
		{
		}

		/// <summary>
		/// used in RendererWidget & ScrollFrameWidget
		/// </summary>
		public virtual void PreviewMouseLeave(MouseLeaveEvent ev)
		{
		}

		/// <summary>
		/// used by ScrollFrameWidget
		/// </summary>
		public virtual void PreviewMouseWheel(MouseWheelEvent ev)
		{
		}

		/// <summary>
		/// used in RendererWidget & ScrollFrameWidget
		/// </summary>
		public virtual void PreviewTouchStart(TouchStartEvent ev)
		{
		}

		/// <summary>
		/// used in RendererWidget
		/// </summary>
		public virtual void PreviewTouchMove(TouchMoveEvent ev)
		{
		}

		/// <summary>
		/// used in RendererWidget
		/// </summary>
		public virtual void PreviewTouchDone(TouchDoneEvent ev)
		{
		}
		
		/// <summary>
		/// used in RendererWidget
		/// </summary>
		public virtual void PreviewTouchCancel()
		{
		}

		/// <summary>
		/// used in RendererWidget
		/// </summary>
		public virtual void PreviewTouchRightClick(TouchRightClickEvent ev)
		{
		}

		/// <summary>
		/// used in RendererWidget
		/// </summary>
		public virtual void PreviewTouchDoubleClick(TouchDoubleClickEvent ev)
		{
		}

		/// <summary>
		/// used by ScrollFrameWidget & TextareaBaseWidget
		/// </summary>
		public virtual void MouseWheel(MouseWheelEvent ev)
		{
		}

		/// <summary>
		/// used by ScrollFrameWidget
		/// </summary>
		public virtual void MouseEnter()
		{
			if(Sensitive && EnterAction != null)
			{
				var scope = EnterAction.CreateScope();
				scope.Set("args", new uieventargs(null,this));
				scope.Run();
			}
		}

		/// <summary>
		/// specifies that mouse left this widget.
		/// </summary>
		public virtual void MouseLeave()
		{
			if(Sensitive && LeaveAction != null)
			{
				var scope = LeaveAction.CreateScope();
				scope.Set("args", new uieventargs(null,this));
				scope.Run();
			}
		}

		/// <summary>
		/// specifies that a touch started at this widget.
		/// ev specifies the event, while cancelchildren is a delegate that should
		/// cancel the children's events.
		/// </summary>
		public virtual void TouchStart(TouchStartEvent ev, Action cancelchildren)
		{
			if(Sensitive)
			{
				Pressed = true;
				InitiallyPressed = true;
				int x, y;
				GetRealLocation(out x, out y);

				if(ClickDownAction != null)
				{
					var scope = ClickDownAction.CreateScope();
					// Event offsets are relative to the widget's transformed on-screen origin.
					// With ev.X=130 and an origin x of 100, the script sees 30.
					scope.Set("args", new clickeventargs(ev, this, ev.Shifted, ev.X - x, ev.Y - y));
					scope.Run();
				}
				// The long-press timer fires after 1000 ms. The location was taken at touch start,
				// so the long-press offsets are relative to where the widget was then.
				_longpresstimer = _engine.Timers.AddOnce(1000, delegate(long s)
				{
					//it seems that we can get a timer failing to cancel, so we need to check again...
					_longpresstimer = 0;
					if(!ReallyVisible) return;
					LongPressed = true;
					// The longpress action wins over rightclick. Either one ends this press and
					// cancels the children's touches so no click follows.
					if(LongPressAction!= null)
					{
						var scope = LongPressAction.CreateScope();
						scope.Set("args", new clickeventargs(ev, this, ev.Shifted, ev.X - x, ev.Y - y));
						scope.Run();
						TouchCancel();
						cancelchildren();
					}
					else if(RightClickAction != null)
					{
						var scope = RightClickAction.CreateScope();
						scope.Set("args", new clickeventargs(ev, this, ev.Shifted, ev.X - x, ev.Y - y));
						scope.Run();
						TouchCancel();
						cancelchildren();
					}
				});
			}
		}

		/// <summary>
		/// specifies that there was a touch movement event on this widget.
		/// ev specifies the event, while cancelchildren is a delegate that should
		/// cancel the children's events.
		/// </summary>
		public virtual void TouchMove(TouchMoveEvent ev, Action cancelchildren)
		{
			if(Sensitive && InitiallyPressed)
			{
				if(!CanMoveOut)
				{
					// Without canmoveout, Pressed follows whether the pointer is still over this
					// widget, so releasing outside gives no click.
					bool found = ev.Hits.GetHit(this) != null;
					if(Pressed && !found)
						Pressed = false;
					else if(!Pressed && found)
						Pressed = true;
				}
				if(ClickDragAction != null)
				{
					int x, y;
					GetRealLocation(out x, out y);
					var scope = ClickDragAction.CreateScope();
					scope.Set("args", new clickeventargs(ev, this, ev.Shifted, ev.X - x, ev.Y - y));
					scope.Run();
				}
			}
		}
		
		/// <summary>
		/// specifies that a touch event was cancelled (timeout, double-touch, etc).
		/// Mostly an internal function that's called from the default TouchDone handler.
		/// </summary>
		public virtual void TouchCancel()
		{
			if(_longpresstimer != 0)
			{
				_engine.Timers.Remove(_longpresstimer);
				_longpresstimer = 0;
			}
			LongPressed = false;
			// ClickUp fires on cancel only when the press was still active. Otherwise both press
			// flags are simply cleared.
			if(InitiallyPressed && Pressed)
			{
				InitiallyPressed = false;
				Pressed = false;
				if(ClickUpAction != null)
				{
					var scope = ClickUpAction.CreateScope();
					scope.Set("args", new uieventargs(null, this));
					scope.Run();
				}
			}
			else
			{
				Pressed = false;
				InitiallyPressed = false;
			}
		}

		/// <summary>
		/// specifies that a touch event was completed - but not cancelled.
		/// </summary>
		public virtual void TouchDone(TouchDoneEvent ev)
		{
			if(InitiallyPressed)
			{
				InitiallyPressed = false;
				LongPressed = false;
				if(_longpresstimer != 0)
				{
					_engine.Timers.Remove(_longpresstimer);
					_longpresstimer = 0;
				}
				if(Pressed)
				{
					Pressed = false;
					if(ClickUpAction != null)
					{
						var scope = ClickUpAction.CreateScope();
						OnClickArgs(scope,ev);
						scope.Run();
					}
					// Checked after ClickUp has run, so a ClickUp script that hides the widget
					// also suppresses the click. Blocking the event keeps it from going further.
					if(ClickAction != null && ReallyVisible)
					{
						ev.Block = true;
						var scope = ClickAction.CreateScope();
						OnClickArgs(scope, ev);
						scope.Run();
					}
				}
			}
		}

		/// <summary>
		/// specifies that there was a right click event on the widget.
		/// </summary>
		public virtual void TouchRightClick(TouchRightClickEvent ev)
		{
			if(Sensitive && RightClickAction != null)
			{
				int x, y;
				GetRealLocation(out x, out y);
				var scope = RightClickAction.CreateScope();
				scope.Set("args", new clickeventargs(ev, this, ev.Shifted, ev.X - x, ev.Y - y));
				scope.Run();
				ev.Block = true;
			}
		}

		/// <summary>
		/// specifies that there was a double click on the widget.
		/// </summary>
		public virtual void TouchDoubleClick(TouchDoubleClickEvent ev)
		{
			if(Sensitive && DoubleClickAction != null)
			{
				int x, y;
				GetRealLocation(out x, out y);
				var scope = DoubleClickAction.CreateScope();
				scope.Set("args", new clickeventargs(ev, this, ev.Shifted, ev.X - x, ev.Y - y));
				scope.Run();
				ev.Block = true;
			}
		}

		/// <summary>
		/// used internally by the the touch done events to set the extra arguments
		/// </summary>
		protected virtual void OnClickArgs(IScope s, TouchDoneEvent ev)
		{
			int x, y;
			GetRealLocation(out x, out y);
			s.Set("args", new clickeventargs(ev, this, ev.Shifted, ev.X - x, ev.Y - y));
		}

		/// <summary>
		/// used internally somewhat.. specifies that this was hovered.
		/// </summary>
		public virtual void OnHover(MouseEnterEvent ev)
		{
			if(ClickMoveAction != null)
			{
				int x, y;
				GetRealLocation(out x, out y);
				var scope = ClickMoveAction.CreateScope();
				scope.Set("args", new hovereventargs(this, ev.X - x, ev.Y - y));
				scope.Run();
			}
		}

		/// <summary>
		/// defines whether or not we need hit tested for.
		/// </summary>
		public virtual bool NeedsHover(Hit hit)
		{
			// Insensitive widgets never take hover, whatever actions are set.
			if(!Sensitive)
				return false;
			if(ClickAction != null)
				return true;
			if(ClickMoveAction != null)
				return true;
			if(ClickDownAction != null)
				return true;
			if(DoubleClickAction != null)
				return true;
			return false;
		}

		/// <summary>
		/// defines what type of curor should be displayed when this event is the first thing to be hit on hit testing
		/// </summary>
		public virtual CursorType? GetCursorState(HitList hits)
		{
			// Null means this widget expresses no cursor of its own.
			if(!Sensitive)
				return CursorType.Default;
			if(ClickAction != null)
				return CursorType.Clickable;
			if(DoubleClickAction != null)
				return CursorType.Clickable;
			return null;
		}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("enter")]
		public IAction EnterAction{get;set;}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("leave")]
		public IAction LeaveAction{get;set;}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("longpress")]
		public IAction LongPressAction{get;set;}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("clickdown")]
		public IAction ClickDownAction{get;set;}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("clickdrag")]
		public IAction ClickDragAction{get;set;}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("clickmove")]
		public IAction ClickMoveAction{get;set;}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("clickup")]
		public IAction ClickUpAction{get;set;}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("click")]
		public IAction ClickAction{get;set;}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("rightclick")]
		public IAction RightClickAction{get;set;}

		/// <summary>
		/// script-set action
		/// </summary>
		[ZendazoProperty("doubleclick")]
		public IAction DoubleClickAction{get;set;}





		//actually i dont know why i did this...
		public virtual bool NeedsRelayoutOnScroll
		{
			get
			{
				return false;
			}
		}





		////	<---	////
		
		
		//if i personally dont need a hit test node - ie a hit-test target - this flag is unset
		//NOTE: ideally this would be lazily calculated, but since its sort of tied into floating hit testing, and dirtying needs to be fast, itd be pretty
		//	complex to implement for barely any/no gain....
		protected virtual bool NeedsHitTest
		{
			get
			{		
				if(EnterAction != null)
					return true;
				if(LeaveAction != null)
					return true;
				if(LongPressAction != null)
					return true;
				if(ClickDownAction != null)
					return true;
				if(ClickDragAction != null)
					return true;
				if(ClickMoveAction != null)
					return true;
				if(ClickUpAction != null)
					return true;
				if(ClickAction != null)
					return true;
				if(RightClickAction != null)
					return true;
				if(DoubleClickAction != null)
					return true;
				if(HasToolTip)
					return true;
			
				// Hit testing is also needed when the style asks for it, for example for
				// hover-dependent looks.
				if(_styleproperty.Value.NeedsHitTest)
					return true;
					
				return false;
			}
		}
		
		/// <summary>
		/// floats are hit 'above' all 'normal' stuff
		/// </summary>
		public bool Floated
		{
			get
			{
				return (_flags & Flags.Floated) != 0;
			}
			set
			{
				if(((_flags & Flags.Floated) != 0) == value) return;
				if(value)
					_flags |= Flags.Floated;
				else
					_flags &= ~Flags.Floated;
			}
		}

		public bool Hovered
		{
			get
			{
				return (_flags & Flags.Hovered) != 0;
			}
			set
			{
				if(((_flags & Flags.Hovered) != 0) == value) return;
				if(value)
				{
					_flags |= Flags.Hovered;
					AddState(16);
				}
				else
				{
					_flags &= ~Flags.Hovered;
					RemoveState(16);
				}
			}
		}
		
		public bool LongPressed
		{
			get
			{
				return (_flags & Flags.LongPressed) != 0;
			}
			set
			{
				if(((_flags & Flags.LongPressed) != 0) == value) return;
				if(value)
				{
					_flags |= Flags.LongPressed;
					AddState(128);
				}
				else
				{
					_flags &= ~Flags.LongPressed;
					RemoveState(128);
				}
			}
		}
		
		public bool Pressed
		{
			get
			{
				return (_flags & Flags.Pressed) != 0;
			}
			set
			{
				if(((_flags & Flags.Pressed) != 0) == value) return;
				if(value)
				{
					_flags |= Flags.Pressed;
					AddState(32);
				}
				else
				{
					_flags &= ~Flags.Pressed;
					RemoveState(32);
				}
			}
		}
		
		public bool InitiallyPressed
		{
			get
			{
				return (_flags & Flags.InitiallyPressed) != 0;
			}
			set
			{
				if(((_flags & Flags.InitiallyPressed) != 0) == value) return;
				if(value)
					_flags |= Flags.InitiallyPressed;
				else
					_flags &= ~Flags.InitiallyPressed;
			}
		}
		
		public void method_click()
		{
			if(ClickAction != null)
			{
				var scope = ClickAction.CreateScope();
				// Script-triggered clicks pass a zero-position event, so the offsets are relative
				// to the widget's origin.
				OnClickArgs(scope, new TouchDoneEvent{Shifted = false, X = 0, Y = 0});
				scope.Run();
			}
		}
		
		/// <summary>
		/// _PreUpdate runs on every call, even for clean widgets. _Update and _PostUpdate run only
		/// when the dirty flag was consumed. The return value says whether they ran.
		/// </summary>
		public bool Update()
		{
			Stopwatch sw = new Stopwatch();
			sw.Start();
			_PreUpdate();
			long x = sw.ElapsedMilliseconds;
			if(x > 200)
				Log.WriteWarning("[ui/slowness] widget {0} took {1}ms to _PreUpdate",Name, x);
			
			if(IfDirtyDoClean())
			{
				try
				{
					sw.Restart();
					_Update();
					x = sw.ElapsedMilliseconds;
					if(x > 200)
						Log.WriteWarning("[ui/slowness] widget {0} took {1}ms to _Update",Name, x);

					sw.Restart();
					_PostUpdate();
					x = sw.ElapsedMilliseconds;
					if(x > 200)
						Log.WriteWarning("[ui/slowness] widget {0} took {1}ms to _PostUpdate",Name, x);
				}
				catch
				{
					Log.WriteError("Exception updating widget "+Name);
					throw;
				}
				return true;
			}
			return false;
		}
		
		private void _PreUpdate()
		{
			try
			{
				if(_disposed) return;

				//	PLATFORMS/WIDGET/HITTESTING	//
				_needshittest = NeedsHitTest;
				if(_needshittest)
				{
					EnsureSelfNode();
					// Four corners, filled in by Layout.
					if(Nodes.Self.HitTestVertexes == null)
					{
						this.Nodes.Self.HitTestVertexes = new Vertex[4];
					}
				}

				// Applied before the dirty check in Update because IfDirtyDoClean only passes for
				// a ReallyVisible widget, so a hidden widget could otherwise never pick up
				// visibility=true and become visible again.
				if(_visibilityprop.IfDirtyDoClean())
				{
					Visible = _visibilityprop.Value;
				}
			}
			catch(Exception e)
			{
				throw new Exception("Exception preupdating widget "+Name, e);
			}
		}
		
		private void _PostUpdate()
		{
			if(_disposed) return;

			if(Nodes.Children != null)
			{
				// The children node is offset by this widget's full thickness so that children
				// draw above every z slot this widget uses for itself.
				if(Nodes.Children.ExtraZ != Thickness)
				{
					this.Nodes.Children.ExtraZ = Thickness;
					this.Nodes.Children.MarkDirty();
				}
			}
		}

		public int BaseThickness
		{
			get
			{
				// Counts the z slots this widget uses for itself: background (plus ExtraZ), inner
				// background, overlay, and one for the hit-test target. For example, background 2,
				// inner 1, overlay 1 and hit testing gives 5.
				int n = BackgroundThickness + InnerBackgroundThickness;
				if(_overlay != null)
				{
						n += _overlay.Thickness;
				}
				//	PLATFORMS/WIDGET/HITTESTING	//
				if(_needshittest)
					n++;
				return n ;
			}
		}
		
		public virtual int ContentThickness
		{
			get
			{
				return 0;
			}
		}

		public int Thickness
		{
			get
			{
				int n = ContentThickness + BaseThickness;
				n += _overlay != null ? _overlay.Thickness : 0;
				return n;
			}
		}

		private void SetBackground(string background)
		{
			EnsureSelfNode();
			_debug_background = background;
			_background = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, background), this.State, _background, Nodes.Self);
			BackgroundThickness = _background != null ? _background.Thickness : 0;
		}

		private void SetInnerBackground(string innerbackground)
		{
			EnsureSelfNode();
			_debug_innerbackground = innerbackground;
			_innerbackground = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, innerbackground), this.State, _innerbackground,Nodes.Self);
			InnerBackgroundThickness = _innerbackground != null ? _innerbackground.Thickness : 0;
		}

		private void SetOverlay(string overlay)
		{
			EnsureSelfNode();
			_debug_overlay = overlay;
			_overlay = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, overlay), this.State, _overlay, Nodes.Self);
		}

		protected void EnsureChildrenNode()
		{
			if(Nodes.Children == null)
			{
				Nodes.Children = new RenNode(this);
				if(Nodes.Self != null)
					Nodes.Self.Add(Nodes.Children);
			}
		}
		
		public void EnsureSelfNode()
		{
			// Replaces a Self node borrowed from the parent with one of our own. It is hung under
			// the borrowed node only while really visible, and the children node is moved beneath
			// it.
			if(!Nodes.SelfIsOurs)
			{
				Nodes.SelfIsOurs = true;
				RenNode n = new RenNode(this);
				if(ReallyVisible && Nodes.Self != null)
					Nodes.Self.Add(n);
				if(Nodes.Children != null)
					n.Add(Nodes.Children);
				Nodes.Self = n;
				// The node structure changed, so layout must run again to place the drawables on
				// the new node.
				OnSelfNodeChanged();
			}
		}

		protected virtual void _Update()
		{
			if(_statedirty)
			{
				_statedirty = false;
				OnStateChanged();
			}
			
			//best to be first since it might change other props (style)
			if(_styleproperty.IfDirtyDoClean())
			{
				OnStylePropertyChanged();
			}
			
			if(_sensitivityprop.IfDirtyDoClean())
			{
				Sensitive = _sensitivityprop.Value;
				OnSensitivityChanged();
				_NotifyChanged();
			}
			if(_checkedprop.IfDirtyDoClean())
			{
				Checked = _checkedprop.Value;
				OnCheckedChanged();
				_NotifyChanged();
			}
			if(_selectedprop.IfDirtyDoClean())
			{
				Selected = _selectedprop.Value;
				OnSelectedChanged();
				_NotifyChanged();
			}
			if(_selected2prop.IfDirtyDoClean())
			{
				Selected2 = _selected2prop.Value;
				OnSelected2Changed();
				_NotifyChanged();
			}
			if(_markedprop.IfDirtyDoClean())
			{
				Marked = _markedprop.Value;
				OnMarkedChanged();
				_NotifyChanged();
			}
			
			if(_tooltipwidgetprop.IfDirtyDoClean())
			{
				OnToolTipWidgetChanged(_tooltipwidgetprop.Value);
			}
			if(_tooltipprop.IfDirtyDoClean())
			{
				OnToolTipChanged(_tooltipprop.Value);
			}
			
			if(_backgroundprop.IfDirtyDoClean())
			{
				string background = _backgroundprop.Value;
				// The drawable is only reparsed when the name actually changes. A new drawable
				// also brings its own padding, which may trigger a padding change.
				if(background != _backgroundname)
				{
					_backgroundname = background;
					SetBackground(background);
					RequestLayout();
					
					Padding p = _background == null ? Padding.ZeroPadding : _background.Drawable.Padding;
					if(_padding_from_background != p)
					{
						_padding_from_background = p;
						OnPaddingChanged();
					}
				}
			}
			if(_innerbackgroundprop.IfDirtyDoClean())
			{
				string innerbackground = _innerbackgroundprop.Value;
				if(innerbackground != _innerbackgroundname)
				{
					_innerbackgroundname = innerbackground;
					SetInnerBackground(innerbackground);
					RequestLayout();

					Padding p = _innerbackground == null ? Padding.ZeroPadding : _innerbackground.Drawable.Padding;
					if(_innerpadding_from_innerbackground != p)
					{
						_innerpadding_from_innerbackground = p;
						OnInnerPaddingChanged();
					}
				}
			}
			if(_overlayprop.IfDirtyDoClean())
			{
				string overlay = _overlayprop.Value;
				if(overlay != _overlayname)
				{
					_overlayname = overlay;
					SetOverlay(overlay);
					RequestLayout();
				}
			}
		
			if(this._paddingproperty.IfDirtyDoClean())
			{
				OnPaddingChanged();
			}
			if(this._innerpaddingproperty.IfDirtyDoClean())
			{
				OnInnerPaddingChanged();
			}
			if(this._minsizeprop.IfDirtyDoClean())
			{
				RequestLayout();
			}
			if(this._maxsizeprop.IfDirtyDoClean())
			{
				RequestLayout();
			}
			if(this._angleprop.IfDirtyDoClean())
			{
				int angle = this._angleprop.Value;
				if(angle != _angle)
				{
					_angle = angle;
					_transformdirty = true;
					RequestLayout();
				}
			}
		}


		[ZendazoProperty("tooltipwidget", Type=typeof(object))]
		public object __tooltipwidgetprop
		{
			set
			{
				_tooltipwidgetprop.Set(this, value);
			}
		}
		
		[ZendazoProperty("tooltip", Type=typeof(string))]
		public object __tooltipprop
		{
			set
			{
				_tooltipprop.Set(this, value);
			}
		}
		
		[ZendazoProperty("tooltipobject", Type=typeof(object))]
		public object __tooltipobjprop
		{
			set
			{
				_tooltipprop.Set(this, value);
			}
		}
		
		public class tooltipeventargs : uieventargs
		{
			private object _data;

			public tooltipeventargs(UIEvent ev, Widget self, object data) : base(ev, self)
			{
				_data = data;
			}
			
			public object property_data
			{
				get
				{
					return _data;
				}
			}
		}
		
		private void OnToolTipWidgetChanged(ToolTipWidget widget)
		{
			if(this == __lasttooltipwidget)
			{
				// Hides and then reshows only when a tooltip had been visible, so the new tooltip
				// widget takes over without popping one up unasked.
				bool wasshown = HideToolTip();
				_tooltipwidget = widget;
				if(wasshown)
					ShowToolTip();
			}
			else
				_tooltipwidget = widget;
		}
		
		private void OnToolTipChanged(object val)
		{
			_tooltip = val;
			if(this == __lasttooltipwidget && HideToolTip())
				ShowToolTip();
		}

		/// <summary>
		/// defines whether or not we need to display a tool tip anymore
		/// </summary>
		public bool HasToolTip
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// shows the tooltip, returns 'true' if showed properly.
		/// NOTE: i changed this.. does only a single tooltip widget
		/// NOTE2: i also 'reversed' priority - includes tooltip widget in the defaultwidget in scripts..
		/// </summary>
		private bool ShowToolTip()
		{
			if(!HasToolTip) return false;
			if(_tooltipwidget == null)
			{
				// Falls back to the shared default tooltip widget. Having neither is treated as an
				// error in the widget's markup.
				_tooltipwidget = DefaultToolTipWidget.Default;
				if(_tooltipwidget == null)
					throw new Exception(string.Format("widget {0} uses tooltip, but has no tooltipwidget='' or <defaulttooltiplayout> widget defined", Name));
			}

			var scope = _tooltipwidget.DataAction.CreateScope();
			scope.Set("args", new tooltipeventargs(null, this, _tooltip));
			scope.Run();

			_tooltipwidget.AssociatedWidget = this;
			__currtooltipwidget = _tooltipwidget;
			__currtooltipwidget.method_show_near_(this, "top", true);
			return true;
		}
		
		public bool IsToolTipShown
		{
			get
			{
				return this == __lasttooltipwidget && IsAnyToolTipShown;
			}
		}
		

		/// <summary>
		/// specifies that we should start the tooltip hover timer.
		/// </summary>
		public void SoonShowTooltip()
		{
			// Tooltip state is static and shared across engines. The pending timer id belongs to
			// the engine that started it, so it is removed from that engine.
			__lasttooltipwidget = this;
			if(__lasttooltiphovertimer != 0)
				__lasttooltipengine.Timers.Remove(__lasttooltiphovertimer);
			__lasttooltipengine = this._engine;
			// A later call removes this timer first, so when it fires this widget is still the
			// last hovered one. The tooltip shows only if the mouse is over this widget 500 ms
			// later, as the topmost hit.
			__lasttooltiphovertimer = _engine.Timers.AddOnce(500, delegate(long t)
			{
				__lasttooltiphovertimer = 0;
				if(__lasttooltipengine.CurrentMousePosition == null) return;
				
				HitList hits = RenderHelper.HitTest(__lasttooltipengine.RootRenNode, __lasttooltipengine.CurrentMousePosition.Value.X, __lasttooltipengine.CurrentMousePosition.Value.Y, HitFlags.None);
				if(hits.Count > 0 && hits[0].Widget == __lasttooltipwidget)
					ShowToolTip();
			});
		}
		
		
		/// <summary>
		/// hides all tooltip widgets
		/// NOTE: HideToolTip is somewhat wierd, since it hides all tooltip widgets
		/// </summary>
		public static bool HideToolTip()
		{
			if(__lasttooltiphovertimer != 0)
			{
				__lasttooltipengine.Timers.Remove(__lasttooltiphovertimer);
				__lasttooltiphovertimer = 0;
			}
			// Returns whether a tooltip had been visible. Callers use that to decide whether to
			// show it again.
			if(!IsAnyToolTipShown) return false;
			__currtooltipwidget.Visible = false;
			__currtooltipwidget.AssociatedWidget = null;
			return true;
		}
		
		private static bool IsAnyToolTipShown
		{
			get
			{
				return __currtooltipwidget != null && __currtooltipwidget.Visible;
			}
		}

		protected virtual void OnStylePropertyChanged()
		{
			bool padding_changed = false;
			bool innerpadding_changed = false;
			bool other_requests = false;

			// Style-driven drawables apply only while the matching property was not set explicitly
			// on the widget.
			if(!_backgroundprop.IsSet)
			{
				string background = Style.GetBackground(_styleproperty.Value, State);
				if(background != _backgroundname)
				{
					_backgroundname = background;
					SetBackground(background);
					other_requests = true;
					
					Padding p = _background == null ? Padding.ZeroPadding : _background.Drawable.Padding;
					if(_padding_from_background != p)
					{
						_padding_from_background = p;
						padding_changed = true;
					}
				}
			}
			if(!_innerbackgroundprop.IsSet)
			{
				string innerbackground = Style.GetInnerBackground(_styleproperty.Value, State);
				if(innerbackground != _innerbackgroundname)
				{
					_innerbackgroundname = innerbackground;
					SetInnerBackground(innerbackground);
					other_requests = true;

					Padding p = _innerbackground == null ? Padding.ZeroPadding : _innerbackground.Drawable.Padding;
					if(_innerpadding_from_innerbackground != p)
					{
						_innerpadding_from_innerbackground = p;
						innerpadding_changed = true;
					}
				}
			}
			if(!_overlayprop.IsSet)
			{
				string overlay = Style.GetOverlay(_styleproperty.Value, State);
				if(overlay != _overlayname)
				{
					_overlayname = overlay;
					SetOverlay(overlay);
					other_requests = true;
				}
			}
			Padding padding = Style.GetPadding(_styleproperty.Value, State);
			if(_padding_from_style != padding)
			{
				_padding_from_style = padding;
				padding_changed = true;
			}
			Padding innerpadding = Style.GetInnerPadding(_styleproperty.Value, State);
			if(_innerpadding_from_style != innerpadding)
			{
				_innerpadding_from_style = innerpadding;
				innerpadding_changed = true;
			}
			// Padding notifications run after all three drawables are updated, so handlers see the
			// final combined padding.
			if(padding_changed)
			{
				OnPaddingChanged();
			}
			if(innerpadding_changed)
			{
				OnInnerPaddingChanged();
			}
			if(other_requests)
			{
				RequestLayout();
			}
		}

		public virtual void OnInnerPaddingChanged()
		{
			RequestLayout();
		}
		
		public virtual void OnPaddingChanged()
		{
			RequestLayout();
		}

		/// <summary>
		/// used to dirty the bit/flag.. for _Update() to get called
		/// </summary>
		public void Dirty()
		{
			// Dirtying is idempotent. A hidden widget keeps the flag but is not queued until
			// update_really_visible shows it.
			if((_flags & Flags.Dirty) != 0)
				return;

			_flags |= Flags.Dirty;
			if(ReallyVisible)
			{
				this._engine.AddDirtyWidget(this);
			}
		}

		/// <summary>
		/// used to get a previously dirtied bit/flag.. for _Update() to get called
		/// </summary>
		public bool IfDirtyDoClean()
		{
			// The Dirty flag is kept while hidden, so pending property changes are processed when
			// the widget becomes visible.
			if(ReallyVisible && (_flags & Flags.Dirty) != 0)
			{

				_flags &= ~Flags.Dirty;
				return true;
			}
			return false;
		}



				
		
		
		public void method_register_key_handler(string key, Func<KeyEvent,bool> cb)
		{
			if(_keyhandlers == null) _keyhandlers = new Dictionary<Widget,Dictionary<string, Func<KeyEvent,bool>>>();
			Dictionary<string, Func<KeyEvent,bool>> widgethandlers;
			// Handlers are stored under this widget's own entry. Registering the same key again
			// replaces the earlier callback.
			if(!_keyhandlers.TryGetValue(this, out widgethandlers))
				_keyhandlers[this] = widgethandlers = new Dictionary<string, Func<KeyEvent, bool>>();
			widgethandlers[key] = cb;
		}
		
		public void method_deregister_key_handler(string key)
		{
			if(_keyhandlers == null) return;
			Dictionary<string, Func<KeyEvent,bool>> widgethandlers;
			if(_keyhandlers.TryGetValue(this, out widgethandlers))
			{
				widgethandlers.Remove(key);
				// The per-widget map is dropped once its last handler is gone.
				if(widgethandlers.Count == 0)
					_keyhandlers.Remove(this);
			}
		}
		
		/// <summary>
		/// Internal: Checks each registered key handler for the type of key pressed
		/// uses some dynamic dispatching hax.
		/// </summary>
		private bool _run_actual_key_handlers(KeyEvent ev)
		{
			// A widget runs no handlers while hidden or insensitive. Each registered entry is
			// checked again for the same conditions.
			if(!ReallyVisible) return false;
			if(!Sensitive) return false;
			if(_keyhandlers == null) return false;
			foreach(var kv in _keyhandlers)
			{
				if(kv.Key.ReallyVisible && kv.Key.Sensitive)
				{
					Func<KeyEvent,bool> handler;
					if(kv.Value.TryGetValue(ev.Key, out handler) && handler(ev)) return true;
					// An empty key acts as a catch-all, tried after the exact key. The first
					// handler returning true consumes the event.
					if(kv.Value.TryGetValue("", out handler) && handler(ev)) return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Internal: Recurively propogates key handlers to children, as long as the children return false (not)
		/// </summary>
		private bool _propogate_key_handlers(KeyEvent ev)
		{
			bool ret = _run_actual_key_handlers(ev);
			if(ret) return ret;
			// Regular children are tried in order and the first one to consume the event stops the
			// walk. Internal children are not visited.
			for(int i = 0; i < _children.Count; )
			{
				ret = _children.Items[i++]._propogate_key_handlers(ev);
				if(ret) return ret;
			}
			return false;
		}
		
		/// <summary>
		/// da entry function from platforms/keyboard/overlay
		/// </summary>
		public bool method_run_key_handlers(KeyEvent ev)
		{
			// Dispatch always starts from the top-level widget, whichever widget receives the
			// call.
			Widget x = this;
			while(x.Parent != null)
				x = x.Parent;
			return x._propogate_key_handlers(ev);
		}
		
		/*****************/
		/* Dispose stuff */
		/*****************/

		private BrooMap _methods_map;

		//set to true in Dispose()
		private bool _disposed;

		public BrooMap property_methods
		{
			get
			{
				if(_methods_map == null)
				{
					_methods_map = new BrooMap(new string[]{},new Value[]{});
				}
				return _methods_map;
			}
		}
		
		public void Dispose()
		{
			if(this._disposed)
				return;
			// Marked before any teardown so that re-entrant Dispose calls return. The pre- and
			// post-update steps also skip disposed widgets.
			this._disposed = true;
			this._Dispose();

			int ii = 0;
			// Children are disposed after this widget's own properties are released.
			while(ii < this._children.Count)
				this._children.Items[ii++].Dispose();
				
			ii = 0;
			while(ii < this._internal_children.Count)
				this._internal_children.Items[ii++].Dispose();
		}
		
		protected virtual void _Dispose()
		{
			this._tooltipwidgetprop.Dispose();
			this._tooltipprop.Dispose();
			this._visibilityprop.Dispose();
			this._sensitivityprop.Dispose();
			this._checkedprop.Dispose();
			this._selectedprop.Dispose();
			this._selected2prop.Dispose();
			this._markedprop.Dispose();
			this._paddingproperty.Dispose();
			this._innerpaddingproperty.Dispose();
			this._styleproperty.Dispose();
			this._minsizeprop.Dispose();
			this._maxsizeprop.Dispose();
			this._angleprop.Dispose();
			this._backgroundprop.Dispose();
			this._innerbackgroundprop.Dispose();
			this._overlayprop.Dispose();
		}
		
	
		
		public class scriptrootlocation : ScriptObject
		{
			private Widget _w;
			
			public scriptrootlocation(Widget w)
			{
				_w = w;
			}
			
			public int property_x{get{return _w._rootlocation.X;}}
			public int property_y{get{return _w._rootlocation.Y;}}
		}
		
		public class scriptsize : ImmutableScriptObject
		{
			private Widget _w;
			
			public scriptsize(Widget w)
			{
				_w = w;
			}
			
			public int property_width{get{return _w.Size.Width;}}
			public int property_height{get{return _w.Size.Height;}}
		}
		
		/// <summary>
		/// Bit values for _flags, one per boolean. They are unrelated to the state numbers passed
		/// to AddState.
		/// </summary>
		protected class Flags
		{
			public const int Dirty			= 0x00000001;
			public const int Sensitive		= 0x00000002;
			public const int Selected		= 0x00000004;
			public const int Selected2		= 0x00000008;
			public const int Marked			= 0x00000010;
			public const int Checked		= 0x00000020;
			public const int Subscribed		= 0x00000040;
			public const int Pressed		= 0x00000080;
			public const int Hovered		= 0x00000100;
			public const int Visible		= 0x00000200;
			public const int ReallyVisible		= 0x00000400;
			public const int ForceLayout		= 0x00000800;

			public const int LayoutRequired		= 0x00001000;
			public const int Debug			= 0x00002000;
			public const int InitiallyPressed	= 0x00004000;
			public const int LongPressed		= 0x00008000;
			public const int HideOverride		= 0x00010000;
			public const int BlockKeys		= 0x00020000;
			public const int Floated		= 0x00040000;
			public const int Mapped			= 0x00080000;
			public const int RecordingVisibleDependency	= 0x00100000;
		}
		







		/************************/
		/* Hit testing and Node */
		/************************/
		
		public struct WidgetNodes
		{
			/// <summary>
			/// Self may be borrowed from the parent's Children node while SelfIsOurs is false.
			/// </summary>
			public RenNode Self;
			public RenNode Children;
			public bool SelfIsOurs;
		}
	}
}
