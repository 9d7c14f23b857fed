/*
 * Draws a scrollbar from two drawables, a bar and a handle, and turns touch presses and drags into
 * a scroll offset. Bar, handle, offset, range and view size arrive as markup properties or from
 * the style. `_Update` and `OnStylePropertyChanged` rebuild the draw nodes and request layout.
 * `OnLayout` sizes and places the handle and stores its rectangle in fields that `TouchStart` and
 * `Clicked` read back. Touch handlers feed pointer positions to `Clicked`, which maps them to an
 * offset and runs `ScrolledAction` with a phase string.
 */
using System;
using Fontagoo;
using Imagoo;
#pragma warning disable 109


namespace QuameRio
{
     [ZendazoObject("scrollbar")]
     public class ScrollBarWidget : RawContainer
     {
          [ZendazoConstructor]
          public ScrollBarWidget(Engine engine, LoadContext loadcontext) : base(engine, loadcontext, "scrollbar")
          {
               EnsureSelfNode();

               CanMoveOut = true;
          }

          /// <summary>
          /// Pixel position of the handle's centre along the scroll axis, counted from the widget's
          /// own edge; `OnLayout` recomputes it and calls `_NotifyChanged` only when it differs.
          /// </summary>
          public int property_middle_pixel_offset
          {
               get
               {
                    return _middlepixeloffset;
               }
          }

          /// <summary>
          /// Hover is wanted only while the widget is sensitive, whatever the hits are.
          /// </summary>
          public override bool NeedsHover(Hit hits)
          {
               if (!Sensitive)
               {
                    return false;
               }
               return true;
          }

          public override CursorType? GetCursorState(HitList hits)
          {
               if (!Sensitive)
               {
                    return CursorType.Default;
               }
               return CursorType.Clickable;
          }

          protected override bool NeedsHitTest
          {
               get
               {
                    return true;
               }
          }

          /// <summary>
          /// The base is disposed first, then both string property holders; the int property
          /// holders are not disposed here.
          /// </summary>
          protected override void _Dispose()
          {
               base._Dispose();
               _barprop.Dispose();
               _handleprop.Dispose();
          }

          bool _vertical = false;
          /// <summary>
          /// Correction added to the pointer position during a drag so that grabbing the handle
          /// off-centre does not make it jump; set in `TouchStart`, used by every `Clicked` call
          /// and zeroed in `TouchDone`.
          /// </summary>
          int _xtouchoff, _ytouchoff;
          /// <summary>
          /// Handle rectangle from the last `OnLayout`, zero until the first layout with a visible
          /// handle; `TouchStart` hit-tests against it and `Clicked` uses its size.
          /// </summary>
          int _handle_x, _handle_y, _handle_w, _handle_h;
          int _middlepixeloffset = 0;

          string _barname;
          DrawNode _bar;
          /// <summary>
          /// The markup setter only records the value in the holder; `_Update` applies it later
          /// when the holder is dirty.
          /// </summary>
          [ZendazoProperty("bar", Type=typeof(string))] public object __barprop { set { _barprop.Set(this, value); } }
          StringZendazoProperty _barprop = new StringZendazoProperty();

          string _handlename;
          DrawNode _handle;
          [ZendazoProperty("handle", Type=typeof(string))] public object __handleprop { set { _handleprop.Set(this, value); } }
          StringZendazoProperty _handleprop = new StringZendazoProperty();

          int _scrolloffset;
          [ZendazoProperty("scrolloffset", Type=typeof(int))] public object __scrolloffsetprop { set { _scrolloffsetprop.Set(this, value); } }
          /// <summary>
          /// Setting a different value runs the scrolled action with "Set" and requests layout;
          /// `Clicked` goes through this setter, so a drag step that moves the handle fires "Set"
          /// before its phase call.
          /// </summary>
          public int property_scroll_offset
          {
               get
               {
                    return _scrolloffset;
               }
               set
               {
                    if (_scrolloffset == value)
                    {
                         return;
                    }
                    _scrolloffset = value;
                    RunScrolledAction("Set");
                    RequestLayout();
               }
          }
          IntZendazoProperty _scrolloffsetprop = new IntZendazoProperty();
          [ZendazoProperty("scrolledaction")] public IAction ScrolledAction { get; set; }

          /// <summary>
          /// The defaults, a range of 100000 and a view size of 1, give a handle fraction of
          /// 1/100000 until real values are set.
          /// </summary>
          int _scrollrange = 100000;
          [ZendazoProperty("scrollrange", Type=typeof(int))] public object __scrollrangeprop { set { _scrollrangeprop.Set(this, value); } }
          public int property_scroll_range
          {
               get
               {
                    return _scrollrange;
               }
               set
               {
                    if (_scrollrange == value)
                    {
                         return;
                    }
                    _scrollrange = value;
                    RunScrolledAction("SetRange");
                    RequestLayout();
               }
          }
          IntZendazoProperty _scrollrangeprop = new IntZendazoProperty();

          int _scrollviewsize = 1;
          [ZendazoProperty("scrollviewsize", Type=typeof(int))] public object __scrollviewsizeprop { set { _scrollviewsizeprop.Set(this, value); } }
          IntZendazoProperty _scrollviewsizeprop = new IntZendazoProperty();

          /// <summary>
          /// Write-only; the new orientation takes effect at the next layout or touch.
          /// </summary>
          [ZendazoProperty("vertical")] public bool Vertical { set { _vertical = value; } }

          /// <summary>
          /// Applies pending markup values. Bar and handle node replacement is skipped when the
          /// name is unchanged. Offset and range set this way change the fields directly and,
          /// unlike the public setters, do not run the scrolled action.
          /// </summary>
          protected override void _Update()
          {
               base._Update();

               if (_barprop.IfDirtyDoClean())
               {
                    var newval = _barprop.Value;
                    if (newval != _barname)
                    {
                         _barname = newval;
                         // The previous bar node is handed to `CreateHelper` together with the
                         // freshly parsed drawable and the current state.
                         _bar = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, newval), State, _bar, Nodes.Self);
                         RequestLayout();
                    }
               }
               if (_handleprop.IfDirtyDoClean())
               {
                    var newval = _handleprop.Value;
                    if (newval != _handlename)
                    {
                         _handlename = newval;
                         _handle = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, newval), State, _handle, Nodes.Self);
                         RequestLayout();
                    }
               }
               if (_scrolloffsetprop.IfDirtyDoClean())
               {
                    var newval = _scrolloffsetprop.Value;
                    if (newval != _scrolloffset)
                    {
                         _scrolloffset = newval;
                         RequestLayout();
                    }
               }
               if (_scrollrangeprop.IfDirtyDoClean())
               {
                    var newval = _scrollrangeprop.Value;
                    if (newval != _scrollrange)
                    {
                         _scrollrange = newval;
                         RequestLayout();
                    }
               }
               if (_scrollviewsizeprop.IfDirtyDoClean())
               {
                    var newval = _scrollviewsizeprop.Value;
                    if (newval != _scrollviewsize)
                    {
                         _scrollviewsize = newval;
                         RequestLayout();
                    }
               }
          }

          /// <summary>
          /// Style supplies the bar and handle only when markup has not set them, so an explicit
          /// property always wins over the style.
          /// </summary>
          protected override void OnStylePropertyChanged()
          {
               base.OnStylePropertyChanged();

               if (!_barprop.IsSet)
               {
                    var newval = Style.GetScrollBarBar(_styleproperty.Value, State);
                    if (newval != _barname)
                    {
                         _barname = newval;
                         _bar = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, newval), State, _bar, Nodes.Self);
                         RequestLayout();
                    }
               }

               if (!_handleprop.IsSet)
               {
                    var newval = Style.GetScrollBarHandle(_styleproperty.Value, State);
                    if (newval != _handlename)
                    {
                         _handlename = newval;
                         _handle = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, newval), State, _handle, Nodes.Self);
                         RequestLayout();
                    }
               }

               // Layout is requested even when neither drawable changed, since other style values
               // may affect size.
               RequestLayout();
          }

          /// <summary>
          /// Passed to the scrolled action as "args"; `property_when` carries the phase: "Set",
          /// "SetRange", "Begin", "Middle" or "End".
          /// </summary>
          public class scrolleventargs : uieventargs
          {
               public scrolleventargs(Widget self, string when) : base(new UIEvent(), self)
               {
                    _when = when;
               }

               string _when;
               public string property_when
               {
                    get
                    {
                         return _when;
                    }
               }
          }

          /// <summary>
          /// Maps a pointer position to an offset: it subtracts the widget origin, the bar's
          /// leading padding and half the handle, so the handle centre follows the pointer. It
          /// clamps the result to the track and scales it to `0..range-viewsize`. Example,
          /// vertical: height 200, handle 40, no bar padding, origin 0, range 1000, view 200,
          /// pointer y 120. Then y = 120 - 20 = 100, the track is 160, and the offset is
          /// 100/160*800 = 500.
          /// </summary>
          void Clicked(int x, int y, bool end, bool first)
          {
               int selfx, selfy;
               GetRealLocation(out selfx, out selfy);

               int newof;
               Padding barpad = _bar != null ? _bar.Drawable.Padding : Padding.ZeroPadding;
               if (_vertical)
               {
                    int vrange = (Size.Height - _handle_h - barpad.TotalHeight);
                    y -= selfy + barpad.Top + _handle_h / 2;
                    y = Math.Min(Math.Max(0, y), vrange);
                    newof = (int)((double)y / vrange * (_scrollrange - _scrollviewsize));
               }
               else
               {
                    var hrange = (Size.Width - _handle_w - barpad.TotalWidth);
                    x -= selfx + barpad.Left + _handle_w / 2;
                    x = Math.Min(Math.Max(0, x), hrange);
                    newof = (int)((double)x / hrange * (_scrollrange - _scrollviewsize));
               }
               // If range is smaller than the view size the upper limit is negative; the next
               // check then pins the offset to 0.
               if (newof >= _scrollrange - _scrollviewsize)
               {
                    newof = _scrollrange - _scrollviewsize;
               }
               if (newof < 0)
               {
                    newof = 0;
               }
               if (property_scroll_offset != newof)
               {
                    property_scroll_offset = newof;
               }

               // A press reports "Begin", a release "End" and any drag step in between "Middle",
               // after the offset has already been updated.
               if (first)
               {
                    RunScrolledAction("Begin");
               }
               else if (end)
               {
                    RunScrolledAction("End");
               }
               else
               {
                    RunScrolledAction("Middle");
               }
          }

          /// <summary>
          /// A fresh scope is created for every run, so each invocation sees only its own "args".
          /// </summary>
          void RunScrolledAction(string when)
          {
               if (ScrolledAction != null)
               {
                    var scope = ScrolledAction.CreateScope();
                    ((IScope)scope).Set("args", new scrolleventargs(this, when));
                    scope.Run();
               }
          }

          /// <summary>
          /// Only a sensitive widget reacts. The press is applied at once through `Clicked`, so
          /// tapping the track jumps the handle there, and the event is blocked from reaching
          /// others.
          /// </summary>
          public override void TouchStart(TouchStartEvent ev, Action cancelchildren)
          {
               base.TouchStart(ev, cancelchildren);

               if (Sensitive)
               {
                    int selfx, selfy;
                    GetRealLocation(out selfx, out selfy);

                    if (_vertical)
                    {
                         _xtouchoff = 0;
                         var y = ev.Y - selfy + Location.Y;
                         // Pressing on the handle stores the distance to its centre, plus one.
                         // Example: handle at 50, height 40, press at 55: 50 + 20 - 55 + 1 = 16,
                         // so `Clicked` sees 71 and the handle stays put.
                         if (y >= _handle_y && y < _handle_y + _handle_h)
                         {
                              _ytouchoff = _handle_y + _handle_h / 2 - y + 1;
                         }
                         else
                         {
                              _ytouchoff = 0;
                         }
                    }
                    else
                    {
                         _ytouchoff = 0;
                         // The horizontal hit test subtracts only `Location.X`, unlike the
                         // vertical branch, which also uses the real location.
                         var x = ev.X - Location.X;
                         if (x >= _handle_x && x < _handle_x + _handle_w)
                         {
                              _xtouchoff = _handle_x + _handle_w / 2 - x + 1;
                         }
                         else
                         {
                              _xtouchoff = 0;
                         }
                    }
                    Clicked(ev.X + _xtouchoff, ev.Y + _ytouchoff, false, true);
                    ev.Block = true;
               }
          }

          public override void TouchMove(TouchMoveEvent ev, Action cancelchildren)
          {
               base.TouchMove(ev, cancelchildren);

               // Drag steps are handled only while the widget counts as pressed, that is after a
               // press began on it.
               if (Pressed)
               {
                    ev.Block = true;
                    Clicked(ev.X + _xtouchoff, ev.Y + _ytouchoff, false, false);
               }
          }

          public override void TouchDone(TouchDoneEvent ev)
          {
               // Pressed is read before the base call so the release is still recognised if the
               // base handler clears the pressed state.
               bool wasPressed = Pressed;
               base.TouchDone(ev);

               if (wasPressed)
               {
                    ev.Block = true;
                    Clicked(ev.X + _xtouchoff, ev.Y + _ytouchoff, true, false);
               }
               // Cleared on every release so the next press starts without a stale correction.
               _xtouchoff = _ytouchoff = 0;
          }

          /// <summary>
          /// The natural size is the larger intrinsic width and height of bar and handle (0 when
          /// both are absent), resolved against the given constraints.
          /// </summary>
          protected override void OnMeasure(Mezz w, Mezz h, Rectangle clip)
          {
               int measuredWidth = 0,
                    measuredHeight = 0;
               if (_bar != null)
               {
                    measuredWidth = Math.Max(measuredWidth, _bar.Drawable.IntrinsicSize.Width);
                    measuredHeight = Math.Max(measuredHeight, _bar.Drawable.IntrinsicSize.Height);
               }
               if (_handle != null)
               {
                    measuredWidth = Math.Max(measuredWidth, _handle.Drawable.IntrinsicSize.Width);
                    measuredHeight = Math.Max(measuredHeight, _handle.Drawable.IntrinsicSize.Height);
               }
               SetMeasureSize(Mezz.Resolve(measuredWidth, w), Mezz.Resolve(measuredHeight, h));
          }

          /// <summary>
          /// The bar fills the whole given rectangle. The handle's length is the view/range
          /// fraction of the track, and its position is offset/(range-viewsize) of the remaining
          /// space. The handle rectangle is saved for touch handling.
          /// </summary>
          protected override void OnLayout(int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
          {
               base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

               Padding barpad;
               if (_bar != null)
               {
                    _bar.Show(Nodes.Self, x, y, w, h, BaseThickness);
                    barpad = _bar.Drawable.Padding;
               }
               else
               {
                    barpad = Padding.ZeroPadding;
               }
               Padding handlepad;
               if (_handle != null)
               {
                    handlepad = _handle.Drawable.Padding;
               }
               else
               {
                    handlepad = Padding.ZeroPadding;
               }

               // With no range there is nothing to scroll, so the handle is hidden and no handle
               // geometry or middle offset is updated.
               if (_scrollrange == 0)
               {
                    if (_handle != null) _handle.Hide();
                    return;
               }
               var handlesz = (double)_scrollviewsize / _scrollrange;
               // A fraction of 1 or more means everything is visible, and a negative one is
               // invalid; both hide the handle.
               if (handlesz >= 1 || handlesz <= 0)
               {
                    handlesz = 0;
               }
               if (handlesz == 0)
               {
                    if (_handle != null) _handle.Hide();
                    return;
               }
               double handlerelpos;
               // Guards the division when the view covers the whole range; the result is then
               // clamped into 0..1.
               if (_scrollrange - _scrollviewsize <= 0)
               {
                    handlerelpos = 0;
               }
               else
               {
                    handlerelpos = (double)_scrolloffset / (_scrollrange - _scrollviewsize);
               }
               handlerelpos = Math.Min(1, Math.Max(0, handlerelpos));

               if (_vertical)
               {
                    // The fraction is applied to the track left after removing the handle's
                    // intrinsic height and both paddings, and those are added back. Example:
                    // height 200, intrinsic 10, handle padding 4, no bar padding, fraction 0.25
                    // gives 46 + 4 + 10 = 60. With a travel of 140 and relative position 0.5 the
                    // middle offset is 0 + 70 + 30 = 100.
                    var handleh = (int)(handlesz * (Size.Height - ((_handle == null ? 0 : _handle.Drawable.IntrinsicSize.Height) + barpad.TotalHeight + handlepad.TotalHeight))) + handlepad.TotalHeight + (_handle == null ? 0 : _handle.Drawable.IntrinsicSize.Height);
                    var vrange = Size.Height - barpad.TotalHeight - handleh;
                    var top = barpad.Top;
                    var newval = top + (int)(handlerelpos * vrange) + (handleh / 2);
                    if (_middlepixeloffset != newval)
                    {
                         _middlepixeloffset = newval;
                         _NotifyChanged();
                    }

                    if (_handle != null)
                    {
                         // Centres the handle across the bar at its intrinsic width before adding
                         // the bar's left padding.
                         x += (w / 2 - _handle.Drawable.IntrinsicSize.Width / 2);
                         // The handle is drawn one bar thickness above the base so it sits over
                         // the bar.
                         _handle.Show(Nodes.Self, _handle_x = x + barpad.Left, _handle_y = y + top + (int)(handlerelpos * vrange), _handle_w = _handle.Drawable.IntrinsicSize.Width, _handle_h = handleh, BaseThickness + (_bar == null ? 0 : _bar.Thickness));
                    }
               }
               else
               {
                    // Horizontal counterpart: the handle width comes from the fraction and its
                    // height stays intrinsic, centred vertically.
                    var handlew = (int)(handlesz * (Size.Width - ((_handle == null ? 0 : _handle.Drawable.IntrinsicSize.Width) + barpad.TotalWidth + handlepad.TotalWidth))) + handlepad.TotalWidth + (_handle == null ? 0 : _handle.Drawable.IntrinsicSize.Width);
                    var hrange = Size.Width - barpad.TotalWidth - handlew;
                    var left = barpad.Left;
                    var newval = left + (int)(handlerelpos * hrange) + (handlew / 2);
                    if (_middlepixeloffset != newval)
                    {
                         _middlepixeloffset = newval;
                         _NotifyChanged();
                    }

                    if (_handle != null)
                    {
                         y += (h / 2 - _handle.Drawable.IntrinsicSize.Height / 2);
                         _handle.Show(Nodes.Self, _handle_x = x + left + (int)(handlerelpos * hrange), _handle_y = y + barpad.Top, _handle_w = handlew, _handle_h = _handle.Drawable.IntrinsicSize.Height, BaseThickness + (_bar == null ? 0 : _bar.Thickness));
                    }
               }
          }
     }
}
