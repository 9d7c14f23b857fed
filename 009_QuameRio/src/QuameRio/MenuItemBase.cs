/*
 * Holds a menu item's declared settings and turns queued changes into the plain values that
 * bindings read. Most settings have a write-only setter that passes the raw value to a typed
 * property object, and a property_ getter that returns a cached field. Dirty registers the item
 * with the engine at most once until it is cleaned. Update then clears that flag and copies each
 * property object that reports itself dirty into its cached field, raising one change notification
 * per copied value. Dispose releases the property objects once.
 */
using System;
using Zendazo.Runtime;

namespace QuameRio {
  public class MenuItemBase
    : IZendazoPropertyHost, IUpdatable, IDisposable {

    /// <summary>
    /// itemtype is stored once and exposed read-only through property_item_type. Nothing here
    /// changes it afterwards.
    /// </summary>
    public MenuItemBase(LoadContext loadcontext, string itemtype) {
      LoadContext = loadcontext;
      _itemtype = itemtype;
    }

    public LoadContext LoadContext { get; private set; }

    /// <summary>
    /// This is a read-only alias of AllCaps for bindings. It reads the auto-property directly, so
    /// it doesn't wait for an Update pass.
    /// </summary>
    public bool property_allcaps { get { return AllCaps; } }

    #region Name

    [ZendazoProperty("name", IsNameProperty = true)]
    public string Name { get; set; }

    #endregion

    #region AllCaps

    [ZendazoProperty("allcaps")]
    public bool AllCaps { get; set; }

    #endregion

    #region ItemType

    string _itemtype;

    public string property_item_type { get { return _itemtype; } }

    #endregion

    #region Icon

    string _icon;
    StringZendazoProperty _iconprop;

    /// <summary>
    /// This setter is write-only. The value goes to the property object, and property_icon keeps
    /// returning the old _icon until Update copies it across.
    /// </summary>
    [ZendazoProperty("icon", Type=typeof(string))]
    public object __iconprop {
      set { _iconprop.Set(this, value); }
    }

    public string property_icon {
      get { return _icon; }
    }

    #endregion

    #region Text

    string _text;
    StringZendazoProperty _textprop;

    [ZendazoProperty("text", Type=typeof(string))]
    public object __textprop {
      set { _textprop.Set(this, value); }
    }

    public string property_text {
      get { return _text; }
    }

    #endregion

    #region ChildData

    object _childdata;
    ReferenceObjectZendazoProperty<object> _childdataprop;

    [ZendazoProperty("data", Type=typeof(object))]
    public object __childdataprop {
      set { _childdataprop.Set(this, value); }
    }

    public object property_data {
      get { return _childdata; }
    }
    #endregion

    #region Visibility

    bool _visible = true;

    /// <summary>
    /// It is constructed with true, the same as _visible's starting value.
    /// </summary>
    BoolZendazoProperty _visibilityprop = new BoolZendazoProperty(true);

    [ZendazoProperty("visibility", Type=typeof(bool))]
    public object __visibility_prop {
      set { _visibilityprop.Set(this, value); }
    }

    public bool property_visible {
      get { return _visible; }
    }
    #endregion

    #region Sensitivity

    bool _sensitive = true;

    BoolZendazoProperty _sensitivityprop = new BoolZendazoProperty(true);

    [ZendazoProperty("sensitivity", Type=typeof(bool))]
    public object __sensitivity_prop {
      set { _sensitivityprop.Set(this, value); }
    }

    public bool property_sensitive {
      get { return _sensitive; }
    }
    #endregion

    #region Marked

    bool _marked;

    BoolZendazoProperty _markedprop = new BoolZendazoProperty(true);

    /// <summary>
    /// This reports the property object's IsSet flag rather than the marked value itself.
    /// </summary>
    public bool HasMarked() {
      return _markedprop.IsSet;
    }

    [ZendazoProperty("marked", Type=typeof(bool))]
    public object __marked_prop {
      set { _markedprop.Set(this, value); }
    }

    public bool property_marked {
      get { return _marked; }
    }

    #endregion

    #region Checked

    bool _checked;

    BoolZendazoProperty _checkedprop = new BoolZendazoProperty(false);

    [ZendazoProperty("checked", Type=typeof(bool))]
    public object __checked_prop {
      set { _checkedprop.Set(this, value); }
    }

    public bool property_checked {
      get { return _checked; }
    }

    /// <summary>
    /// This reports the property object's IsSet flag rather than _checked, so it can be true while
    /// property_checked is false.
    /// </summary>
    public bool property_is_checked_item {
      get { return _checkedprop.IsSet; }
    }

    #endregion

    #region Click

    [ZendazoProperty("click")]
    public IAction Click { get; set; }

    #endregion

    #region Dispose

    bool _disposed;

    /// <summary>
    /// The _disposed guard makes a second call return at once instead of disposing the property
    /// objects again.
    /// </summary>
    public void Dispose() {
      if(_disposed) {
        return;
      }
      _disposed = true;
      _iconprop.Dispose();
      _textprop.Dispose();
      _childdataprop.Dispose();
      _visibilityprop.Dispose();
      _sensitivityprop.Dispose();
      _markedprop.Dispose();
    }
    #endregion

    #region Dirty

    bool _dirty;

    /// <summary>
    /// The flag keeps the engine from receiving this item more than once between cleanings. Update
    /// clears it through IfDirtyDoClean.
    /// </summary>
    public void Dirty() {
      if(_dirty) {
        return;
      }
      _dirty = true;
      LoadContext.Engine.AddDirtyObject(this);
    }

    /// <summary>
    /// This is a test-and-clear. It returns true once per Dirty and resets the flag, so a later
    /// Dirty can register the item again.
    /// </summary>
    public bool IfDirtyDoClean() {
      if(_dirty) {
        _dirty = false;
        return true;
      }
      return false;
    }

    #endregion

    public bool HasIcon() {
      return _iconprop.IsSet;
    }

    #region Methods

    /// <summary>
    /// With Click set, the action runs in a fresh scope whose args is a uieventargs built from this
    /// item. With no Click set, nothing happens.
    /// </summary>
    public void method_fire_click() {
      if(Click != null) {
        var sc = Click.CreateScope();
        sc.Set("args", new uieventargs(null, this));
        sc.Run();
      }
    }

    #endregion

    /// <summary>
    /// If the item wasn't dirty, this returns false without touching any property. Otherwise each
    /// dirty property object is cleaned and its value copied, with one notification per copy. For
    /// example, if only text and icon changed, NotifyChanged runs twice. The result is true even
    /// when no property object was dirty.
    /// </summary>
    public bool Update() {
      if(IfDirtyDoClean()) {
        if(_textprop.IfDirtyDoClean()) {
          _text = _textprop.Value;
          LoadContext.ZendazoContext.NotifyChanged(this);
        }
        if(_iconprop.IfDirtyDoClean()) {
          _icon = _iconprop.Value;
          LoadContext.ZendazoContext.NotifyChanged(this);
        }
        if(_markedprop.IfDirtyDoClean()) {
          _marked = _markedprop.Value;
          LoadContext.ZendazoContext.NotifyChanged(this);
        }
        if(_checkedprop.IfDirtyDoClean()) {
          _checked = _checkedprop.Value;
          LoadContext.ZendazoContext.NotifyChanged(this);
        }
        if(_childdataprop.IfDirtyDoClean()) {
          _childdata = _childdataprop.Value;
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
