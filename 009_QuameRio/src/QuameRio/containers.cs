/*
 * Provides container widgets that host other widgets, and a component object whose single widget
 * can be moved between panels. RawContainer walks its regular and internal children for cursor
 * lookup and updates, and WrapperContainer measures and places one child inside its padding.
 * ContentPresenter shows the widget named by its widget property and detaches that widget from any
 * earlier parent first. ComponentPanel claims a Component so the component's widget becomes its
 * child, and ComponentFactory builds a new Component from a widget template on each call. Property
 * values take effect in the _Update pass, once the property object reports dirty.
 */
using Zendazo.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace QuameRio {
  public abstract class RawContainer : Widget {
    public RawContainer(Engine r, LoadContext loadcontext, string widgettype) : base(r, loadcontext, widgettype) {
    }

    #region Cursor

    /// <summary>
    /// An insensitive container always shows the default cursor. Otherwise each child found in the
    /// hit list is asked, and the last one in AllChildren order that returns a value wins. If none
    /// does, the widget's own cursor is used.
    /// </summary>
    public override CursorType? GetCursorState(HitList hits) {
      if(!Sensitive) {
        return CursorType.Default;
      }
      CursorType? result = null;
      foreach(var child in AllChildren) {
        if(hits.GetHit(child) != null) {
          var r = child.GetCursorState(hits);
          if(r.HasValue) {
            result = r;
          }
        }
      }

      if(!result.HasValue) {
        return base.GetCursorState(hits);
      }
      return result.Value;
    }
    #endregion

    protected override void _Update() {
      base._Update();
      // The index is advanced before Update runs. Count is read again on each pass, so the loop
      // follows the list's length as it stands at that moment.
      for(int i = 0; i < _children.Count;) {
        _children.Items[i++].Update();
      }
      for(int i = 0; i < _internal_children.Count;){
        _internal_children.Items[i++].Update();
      }
    }
  }

  public abstract class WrapperContainer : RawContainer {
    public WrapperContainer(Engine r, LoadContext loadcontext, string widgettype) : base(r, loadcontext, widgettype) {
    }

    /// <summary>
    /// This is the first regular child, or null when there are none. Measure and layout ignore any
    /// children after the first.
    /// </summary>
    protected Widget _child {
      get {
        if(_children.Count == 0) {
          return null;
        }
        return _children.Items[0];
      }
    }

    /// <summary>
    /// The size starts at the padding alone and grows to padding plus the child's measured size.
    /// For example, padding totalling 8 by 4 with a 100 by 20 child gives 108 by 24, which
    /// Mezz.Resolve then fits to the constraint. A missing or invisible child leaves just the
    /// padding.
    /// </summary>
    protected override void OnMeasure(Mezz w,
                                      Mezz h,
                                      Rectangle clip) {
      var padding = GetPadding();
      int myw = padding.TotalWidth;
      int myh = padding.TotalHeight;
      if(_child != null && _child.ReallyVisible) {
        Mezz.MeasureChild(
            _child, padding,
            LayoutSize.New(LayoutSize.Fill, LayoutSize.Fill),
            w, 0, h, 0, clip);
        myw = Math.Max(padding.TotalWidth + _child.MeasuredWidth, myw);
        myh = Math.Max(padding.TotalHeight + _child.MeasuredHeight, myh);
      }

      SetMeasureSize(
          Mezz.Resolve(myw, w),
          Mezz.Resolve(myh, h));
    }

    protected override void OnLayout(int x,
                                     int y,
                                     int w,
                                     int h,
                                     int scrolledx,
                                     int scrolledy,
                                     int clipx,
                                     int clipy,
                                     int clipw,
                                     int cliph) {
      base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

      if(_child != null && _child.ReallyVisible) {
        var padding = GetPadding();
        // The child keeps its measured size and is offset by the left and top padding. The w and h
        // passed to this container are not used to stretch it.
        _child.Layout(
            x + padding.Left, y + padding.Top,
            _child.MeasuredWidth, _child.MeasuredHeight,
            scrolledx, scrolledy, clipx, clipy, clipw, cliph);
      }
    }
    /// <summary>
    /// Showing or hiding a child changes this container's measured size, so layout is requested.
    /// </summary>
    protected override void OnChildVisibilityChanged(Widget child) {
      RequestLayout();
    }
  }

  /// <summary>
  /// It measures as its padding alone and has no child to place. For example, padding totalling 8
  /// by 6 measures 8 by 6 before Resolve.
  /// </summary>
  [ZendazoObject("dummy")]
  public class DummyWidget : Widget {
   [ZendazoConstructor]
    public DummyWidget(Engine engine, LoadContext loadcontext) :base(engine, loadcontext, "dummy") {

    }

    protected override void OnMeasure(Mezz mw,
                                      Mezz mh,
                                      Rectangle clip) {
      var padding = GetPadding();
      SetMeasureSize(
          Mezz.Resolve(padding.TotalWidth, mw),
         Mezz.Resolve(padding.TotalHeight, mh));
    }

    protected override void OnLayout(int x,
                                     int y,
                                     int w,
                                     int h,
                                     int scrolledx,
                                     int scrolledy,
                                     int clipx,
                                     int clipy,
                                     int clipw,
                                     int cliph) {
      base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
    }
  }

  [ZendazoObject("contentpresenter")]
  public class ContentPresenter : WrapperContainer {

    /// <summary>
    /// It is set through __brooonly_widget. Its value is applied only when _Update finds it dirty
    /// or when the presenter becomes really visible.
    /// </summary>
    ReferenceObjectZendazoProperty<Widget> _widgetprop;

    [ZendazoConstructor]
    public ContentPresenter(Engine engine, LoadContext loadcontext)
        :this(engine, loadcontext, "contentpresenter") {
    }

    public ContentPresenter(Engine r, LoadContext loadcontext, string widgettype)
        : base(r, loadcontext, widgettype) {
    }


    [ZendazoProperty("widget", Required = true, Type=typeof(Widget))]
    public object __brooonly_widget {
      set { _widgetprop.Set(this, value); }
    }

    protected override void _Dispose() {
      base._Dispose();
      _widgetprop.Dispose();
    }

    protected override void _Update() {
      base._Update();
      if(_widgetprop.IfDirtyDoClean()) {
        updatechild();
      }
    }

    /// <summary>
    /// Becoming really visible re-runs updatechild, bringing the displayed child back in line with
    /// the property value.
    /// </summary>
    protected override void OnVisibilityChanged() {
      base.OnVisibilityChanged();
      if(ReallyVisible) {
        updatechild();
      }
    }

    /// <summary>
    /// Nothing happens when the value already is the current child. Otherwise the current child is
    /// removed only if this presenter is still its parent. The new widget is taken from any other
    /// parent before AddChild.
    /// </summary>
    void updatechild() {
      var w = _widgetprop.Value;
      var child = _child;
      if(w != child) {
        if(child != null && child.Parent == this) {
          child.Parent.RemoveChild(child);
          RequestLayout();
        }
        if(w != null) {
          if(w.Parent != null) {
            w.Parent.RemoveChild(w);
          }
          AddChild(w);
          RequestLayout();
        }
      }
    }
  }

  [ZendazoObject("componentpanel")]
  public class ComponentPanel : RawContainer {
    [ZendazoConstructor]
    public ComponentPanel(Engine engine, LoadContext loadcontext)
        : this(engine, loadcontext, "componentpanel") {
    }

    public ComponentPanel(Engine r, LoadContext loadcontext, string widgettype)
        : base(r, loadcontext, widgettype) {
    }

    ReferenceObjectZendazoProperty<Component> _componentprop;

    [ZendazoProperty("component", Required = true, Type = typeof(Component))]
    public object __brooonly_component {
      set { _componentprop.Set(this, value); }
    }

    Component _component;

    protected override void _Dispose() {
      base._Dispose();
      _componentprop.Dispose();
    }

    /// <summary>
    /// This is called from Component.SetOwner. The component's widget leaves this panel's children,
    /// and layout is requested.
    /// </summary>
    public void Disown(Component c) {
      RemoveChild(c.Widget);
      RequestLayout();
    }

    /// <summary>
    /// This is called from Component.SetOwner. The component's widget joins this panel's children,
    /// and layout is requested.
    /// </summary>
    public void Own(Component c) {
      AddChild(c.Widget);
      RequestLayout();
    }

    /// <summary>
    /// On becoming really visible, the panel calls SetOwner on its component when the component's
    /// Owner isn't this panel.
    /// </summary>
    protected override void OnVisibilityChanged() {
      base.OnVisibilityChanged();
      if(ReallyVisible && _component != null && _component.Owner != this) {
        _component.SetOwner(this);
      }
    }

    /// <summary>
    /// A new component value first releases the old component with SetOwner(null), so its widget is
    /// disowned before the new component is claimed. SetOwner also detaches the new component from
    /// any other panel that held it.
    /// </summary>
    protected override void _Update() {
      base._Update();
      if(_componentprop.IfDirtyDoClean()) {
        var c = _componentprop.Value;
        if(c != _component) {
          if(_component != null) {
            _component.SetOwner(null);
          }
          _component = c;
          if(_component != null) {
            _component.SetOwner(this);
          }
        }
      }
    }

    /// <summary>
    /// This measures the component's widget rather than _children, using the padding-plus-child
    /// rule that WrapperContainer uses.
    /// </summary>
    protected override void OnMeasure(Mezz w,
                                      Mezz h,
                                      Rectangle clip) {
      Padding padding = GetPadding();
      int myw = padding.TotalWidth;
      int myh = padding.TotalHeight;
      if(_component != null) {
        var widget = _component.Widget;
        if(widget != null && widget.ReallyVisible) {
          Mezz.MeasureChild(
              widget, padding,
              LayoutSize.New(LayoutSize.Fill, LayoutSize.Fill),
              w, 0, h, 0, clip);
          myw = Math.Max(padding.TotalWidth + widget.MeasuredWidth, myw);
          myh = Math.Max(padding.TotalHeight + widget.MeasuredHeight, myh);
        }
      }

      SetMeasureSize(
          Mezz.Resolve(myw, w),
          Mezz.Resolve(myh, h));
    }

    protected override void OnLayout(int x,
                                     int y,
                                     int w,
                                     int h,
                                     int scrolledx,
                                     int scrolledy,
                                     int clipx,
                                     int clipy,
                                     int clipw,
                                     int cliph) {
      base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
      if(_component != null) {
        var widget = _component.Widget;
        if(widget != null && widget.ReallyVisible) {
          Padding padding = GetPadding();
          widget.Layout(
              x + padding.Left, y + padding.Top,
              widget.MeasuredWidth, widget.MeasuredHeight,
              scrolledx, scrolledy, clipx, clipy, clipw, cliph);
        }
      }
    }

    protected override void OnChildVisibilityChanged(Widget child) {
      RequestLayout();
    }
  }

  /// <summary>
  /// OnLoaded registers named components in the load context's ComponentCache.
  /// </summary>
  [ZendazoObject("component", OnLoaded="OnLoaded", Toplevel = true)]
  public class Component {
    Widget _w;

    ComponentPanel _owner;
    FastArray<Trigger> _triggers;
    LoadContext _loadcontext;
    BrooMap _methods_map;

    [ZendazoConstructor]
    public Component(LoadContext loadcontext) {
      _loadcontext = loadcontext;
    }

    public Component(Widget w) {
      _w = w;
    }

    /// <summary>
    /// Each call replaces the widget, so only the last child given is kept.
    /// </summary>
    [ZendazoChildObject(Count=ChildCount.TWO)]
    public void AddChild(Widget w) {
      _w = w;
    }

    [ZendazoChildObject]
    public void AddTrigger(Trigger t) {
      _triggers.Add(t);
    }

    public Widget Widget { get { return _w; } }

    #region Name

    [ZendazoProperty("name", RegistryName="component", IsNameProperty=true)]
    public string Name { get; set; }

    public string property_name { get { return Name; } }

    #endregion

    /// <summary>
    /// A second component with the same name throws rather than replacing the first. Unnamed
    /// components are never cached.
    /// </summary>
    public void OnLoaded() {
      if(Name != null) {
        if(_loadcontext.ComponentCache.ContainsKey(Name)) {
          throw new Exception("can't not have more than one component named: " + Name);
        }
        _loadcontext.ComponentCache[Name] = this;
      }
    }

    public Widget property_widget { get { return _w; } }

    public Widget Owner { get { return _w; } }

    /// <summary>
    /// This is a no-op when the owner is unchanged. Otherwise the old panel disowns the widget
    /// before the new panel owns it, and passing null only detaches.
    /// </summary>
    public void SetOwner(ComponentPanel owner) {
      if(_owner == owner) {
        return;
      }
      if(_owner != null) {
        _owner.Disown(this);
      }
      _owner = owner;
      if(_owner != null) {
        _owner.Own(this);
      }
    }

    /// <summary>
    /// The map is created empty on first read and reused afterwards.
    /// </summary>
    public BrooMap property_methods {
      get {
        if(_methods_map == null) {
          _methods_map = new BrooMap(new string[0], new Value[0]);
        }
        return _methods_map;
      }
    }
  }

  /// <summary>
  /// It holds one widget template. Each method_create instantiates the template again, so every
  /// call yields a new Component with its own widget.
  /// </summary>
  [ZendazoObject("componentfactory",  Toplevel = true)]
  public class ComponentFactory{
    Template<Widget> _template;

    [ZendazoConstructor]
    public ComponentFactory() {
    }

    /// <summary>
    /// The setter discards the value, and there is nothing to read back.
    /// </summary>
    [ZendazoProperty("name", IsNameProperty=true)]
    public string Name { set { } }

    /// <summary>
    /// Each call replaces the template, keeping only the last one given.
    /// </summary>
    [ZendazoChildObject(Count = ChildCount.TWO)]
    public void AddItem(Template<Widget> template) {
      _template = template;
    }

    public Component method_create() {
      return new Component(_template.Instantiate());
    }
  }
}
