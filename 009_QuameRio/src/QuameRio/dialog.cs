/*
 * Builds dialog windows whose content comes from a UI template and which hold a limited number of
 * title links and footer buttons. DialogUiTemplate creates its own scope declaring _dialogctx, and
 * after instantiating the template the dialog stores itself there, so the template's scope can
 * reach the dialog. The buttons share one base class that keeps text, visibility and sensitivity
 * in property objects. Dirty queues a button with the engine, and the button's Update later copies
 * those values into cached fields. The dialog forwards its own Update and Dispose to every button
 * it holds.
 */
using Zendazo.Runtime;

namespace QuameRio {
  /// <summary>
  /// Instantiating this template creates a new scope declaring _dialogctx. The constructor keeps
  /// that scope so Dialog can set the variable afterwards.
  /// </summary>
  [ZendazoObject(ScopingBehavior=ScopingBehavior.CREATE, ScopeVariables=new string[] {"_dialogctx"})]
  public class DialogUiTemplate {
    public Widget Widget;
    public IScope Scope;

    [ZendazoConstructor]
    public DialogUiTemplate(IScope scope) {
      Scope = scope;
    }
    // Each call replaces the widget, keeping only the last child given.
    [ZendazoChildObject(Count=ChildCount.TWO)]
    public void AddChild(Widget c) {
      Widget = c;
    }
  }

  [ZendazoObject("_dialog")]
  public class Dialog : WindowWidget {
    #region Title Links

    private ListDataSource<DialogTitleLink> _title_links = new ListDataSource<DialogTitleLink>();

    public ListDataSource<DialogTitleLink> property_title_links {
      get { return _title_links; }
    }
    #endregion

    #region Right Footer buttons

    private ListDataSource<DialogRightFooterButton> _right_footer_buttons = new ListDataSource<DialogRightFooterButton>();

    public ListDataSource<DialogRightFooterButton> property_right_footer_buttons {
      get { return _right_footer_buttons; }
    }
    #endregion

    #region Left Footer button
    DialogLeftFooterButton _left_footer_button;

    public DialogLeftFooterButton property_left_footer_button {
      get {
        return _left_footer_button;
      }
    }

    #endregion

    [ZendazoConstructor]
    public Dialog(Engine engine, LoadContext loadcontext, IScope scope) : base(engine, loadcontext, "_dialog"){
    }

    /// <summary>
    /// After the base window cleanup, this disposes every held button and empties both lists.
    /// </summary>
    protected override void _Dispose() {
      base._Dispose();
      foreach(var item in _title_links) {
        item.Dispose();
      }
      _title_links.Clear();
      foreach(var item in _right_footer_buttons) {
        item.Dispose();
      }
      _right_footer_buttons.Clear();
      if(_left_footer_button != null) {
        _left_footer_button.Dispose();
      }
    }

    /// <summary>
    /// Every button is offered an update on each window update. A button's Update returns at once
    /// unless it was marked dirty.
    /// </summary>
    protected override void _Update() {
      base._Update();
      foreach(var item in _title_links) {
        item.Update();
      }
      foreach(var item in _right_footer_buttons) {
        item.Update();
      }

      if(_left_footer_button != null) {
        _left_footer_button.Update();
      }
    }

    [ZendazoChildObject("_uitemplate", Count = ChildCount.TWO)]
    public void AddUiTemplate(Template<DialogUiTemplate> template) {
      // Each call instantiates the template once, adds its widget as a child, and stores this
      // dialog in the new scope's _dialogctx.
      var t = template.Instantiate();
      AddChild(t.Widget);
      t.Scope.Set("_dialogctx", this);
    }

    [ZendazoChildObject("title_link", Count = ChildCount.ZERO)]
    public void AddChildLinkTitle(DialogTitleLink c) {
      // The count is checked before adding, so two links are accepted and a third throws.
      if(_title_links.Count == 2) {
        throw new System.Exception("dialog must only have 2 or fewer title_link");
      }
      _title_links.Add(c);
      _NotifyChanged();
    }

    [ZendazoChildObject("right_footer_button", Count = ChildCount.ZERO)]
    public void AddChildRightFooterButton(DialogRightFooterButton c) {
      // The count is checked before adding, so three buttons are accepted and a fourth throws.
      if(_right_footer_buttons.Count == 3) {
        throw new System.Exception("dialog must only have 3 or fewer right_footer_button");
      }
      _right_footer_buttons.Add(c);
      _NotifyChanged();
    }

    [ZendazoChildObject("left_footer_button", Count=ChildCount.ONE)]
    public void AddChildLeftFooterButton(DialogLeftFooterButton c) {
      // A second left footer button throws, and the first one stays.
      if(_left_footer_button != null) {
        throw new System.Exception("dialog must only have 1 left_footer_button");
      }
      _left_footer_button = c;
      _NotifyChanged();
    }
  }

  /// <summary>
  /// Update is split in two. The public Update tests and clears the dirty flag, and the virtual
  /// _Update copies the values, so a subclass can extend the copying without repeating the check.
  /// </summary>
  public class DialogButtonBase: IZendazoPropertyHost, IUpdatable, System.IDisposable {
    public DialogButtonBase(LoadContext loadcontext) {
      LoadContext = loadcontext;
    }

    bool _disposed;

    public void Dispose() {
      if(_disposed) {
        return;
      }
      _disposed = true;
      _textprop.Dispose();
      _visibilityprop.Dispose();
      _sensitivityprop.Dispose();
    }

    #region Text
    private string _text;
    private StringZendazoProperty _textprop;

    [ZendazoProperty("text", Type = typeof(string))]
    public object __textprop {
      set { _textprop.Set(this, value); }
    }

    public string property_text {
      get {
        return _text;
      }
    }
    #endregion

    #region Visibility
    private bool _visible = true;

    private BoolZendazoProperty _visibilityprop = new BoolZendazoProperty(true);

    [ZendazoProperty("visibility", Type = typeof(bool))]
    public object __visibility_prop {
      set { _visibilityprop.Set(this, value); }
    }

    public bool property_visible {
      get { return _visible; }
    }
    #endregion

    #region Sensitivity
    private bool _sensitive = true;

    private BoolZendazoProperty _sensitivityprop = new BoolZendazoProperty(true);

    [ZendazoProperty("sensitivity", Type = typeof(bool))]
    public object __sensitivity_prop {
      set { _sensitivityprop.Set(this, value); }
    }

    public bool property_sensitive {
      get { return _sensitive; }
    }
    #endregion

    #region Click

    [ZendazoProperty("click")]
    public IAction Click { get; set; }

    #endregion

    #region Dirty

    bool _dirty;

    /// <summary>
    /// This queues the button with the engine at most once until IfDirtyDoClean clears the flag.
    /// </summary>
    public void Dirty() {
      if(_dirty) {
        return;
      }
      _dirty = true;
      LoadContext.Engine.AddDirtyObject(this);
    }

    public bool IfDirtyDoClean() {
      if(_dirty) {
        _dirty = false;
        return true;
      }
      return false;
    }
    #endregion

    #region LoadContext

    [ZendazoProperty("name", IsNameProperty = true)]
    public string Name { get; set; }

    public LoadContext LoadContext { get; private set; }
    #endregion

    #region Methods

    /// <summary>
    /// With Click set, the action runs in a new scope whose args is a uieventargs built from this
    /// button. With no Click set, nothing happens.
    /// </summary>
    public void method_fire_click() {
      if (Click != null) {
        var sc = Click.CreateScope();
        sc.Set("args", new uieventargs(null, this));
        sc.Run();
      }
    }

    #endregion

    /// <summary>
    /// Each dirty property object's value is copied into its cached field with one notification per
    /// copy. For example, dirty text and visibility give two notifications.
    /// </summary>
    protected virtual void _Update() {
      if (_textprop.IfDirtyDoClean()) {
        _text = _textprop.Value;
        LoadContext.ZendazoContext.NotifyChanged(this);
      }
      if (_visibilityprop.IfDirtyDoClean()) {
        _visible = _visibilityprop.Value;
        LoadContext.ZendazoContext.NotifyChanged(this);
      }
      if (_sensitivityprop.IfDirtyDoClean()) {
        _sensitive = _sensitivityprop.Value;
        LoadContext.ZendazoContext.NotifyChanged(this);
      }
    }

    public virtual bool Update() {
      if (IfDirtyDoClean()) {
        _Update();
        return true;
      }
      return false;
    }
  }

  /// <summary>
  /// It adds nothing to the base. The separate type lets Dialog accept it as a title_link child.
  /// </summary>
  [ZendazoObject]
  public class DialogTitleLink: DialogButtonBase {
    [ZendazoConstructor]
    public DialogTitleLink(LoadContext loadcontext) : base(loadcontext) { }
  }

  /// <summary>
  /// It adds nothing to the base. The separate type lets Dialog accept it as a right_footer_button
  /// child.
  /// </summary>
  [ZendazoObject]
  public class DialogRightFooterButton: DialogButtonBase {
    [ZendazoConstructor]
    public DialogRightFooterButton(LoadContext loadcontext) : base(loadcontext) { }
  }

  /// <summary>
  /// It adds nothing to the base. The separate type lets Dialog accept it as the left_footer_button
  /// child.
  /// </summary>
  [ZendazoObject]
  public class DialogLeftFooterButton : DialogButtonBase {
    [ZendazoConstructor]
    public DialogLeftFooterButton(LoadContext loadcontext) : base(loadcontext) { }
  }
}
