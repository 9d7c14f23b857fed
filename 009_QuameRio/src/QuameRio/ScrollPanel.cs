/*
 * Scrolls a single child widget along one axis, vertical by default, using touch flicking, wheel
 * input, a draggable handle and script methods. A Flickable owns the position: input is forwarded
 * to it, and its Changed event caches the offset and overshoot, marks the panel dirty and lets
 * _Update clamp and relayout scroll-sensitive descendants. OnLayout takes the child's measured
 * length as the scrollable total, feeds the range back to the Flickable, translates the children
 * node and places the handle through SetHandlePosition. The file also holds the grid cell context
 * and template holder types.
 */
using System;
using System.Drawing;

namespace QuameRio
{
	[ZendazoObject ("scrollpanel")]
	public class ScrollPanel : RawContainer
	{
		#region Private fields
		/// <summary>
		/// Every scroll method here goes through ScrollTo or SmoothScrollTo on this object, and its
		/// Changed event feeds the cached offset fields below.
		/// </summary>
		private Flickable _flickable;
		private bool _sbhandleshown = false; /* NOTE: is mouse currently hovering over? */
		private bool _fillchild;
		
		// scrolldirection can have two directions
		// you can either scroll vertically (scroll up/down)
		// or scroll horizontally (scroll right/left)
		private string _scrolldirection = "";
		
		// scrollindicator can have three options
		// you can display a scroll bar handle:
		//	always (at all times)
		//	never (dont display an indicator)
		//	hover (when the mouse is hovering over the scrollview)
		private ScrollIndicator _scrollindicator;
		
		private string _handlename; /* what does _handle point to? */
		private DrawNode _handle; /* so we know if we should reuse existing or not */
		private StringZendazoProperty _handleprop;
		
		/// <summary>
		/// Set in PreviewTouchStart when a touch lands in the handle strip. While it is set, move
		/// and done events bypass the Flickable.
		/// </summary>
		private bool _scrollbartouch;
		/// <summary>
		/// Set once a strip touch outside the handle has paged the view. Later moves of that touch
		/// then do nothing instead of dragging.
		/// </summary>
		private bool _scrollbarpaged;
		/// <summary>
		/// Distance from the touch point to the handle start, kept so dragging does not snap the
		/// handle start to the finger.
		/// </summary>
		private int _touchoff;
		
		/// <summary>
		/// Handle start and length in pixels, written by SetHandlePosition during the last layout.
		/// TouchStart hit-tests against them.
		/// </summary>
		private int _handle_pos;
		private int _handle_size;
		/// <summary>
		/// Answer from CheckTouchMove in PreviewTouchMove. TouchMove reads it to decide whether to
		/// cancel children.
		/// </summary>
		private bool _cancelmove;
		
		// scrolloffset is the current view offset amount
		private int _scrolloffset;
		
		// overpos is the overstepping of bounds amount on a bounce event
		private int _overpos;
		
		/// <summary>
		/// Set by the Flickable Changed handler. _Update clears it and calls UpdatePosition, so
		/// clamping and the descendant walk happen in the update pass.
		/// </summary>
		private bool _scrolloffsetdirty;
		#endregion

		[ZendazoConstructor ]
		public ScrollPanel (Engine engine, LoadContext loadcontext) : base (engine, loadcontext, "scrollpanel")
		{
			_flickable = new Flickable (engine, this, false);
			_flickable.Changed += ev_flickable_changed;
			// A fast fling runs FlingAction, the same hook that page and drag scrolling run.
			_flickable.FastFling += (arg1, arg2) => RunFlingAction ();
						
			// Goes through the setter so the Flickable has only the vertical axis enabled from the
			// start.
			ScrollDirection = "vertical";
		}
		
		private void RunFlingAction ()
		{
			if (FlingAction != null) {
				FlingAction.CreateScope ().Run ();
			}
		}
		
		[ZendazoChildObject (Count = ChildCount.One)]
		public void SetChild (Widget c, [ZendazoChildProperty ("fill", Type = typeof (bool))] bool fill)
		{
			// The fill flag is read by OnMeasure. It decides whether the child is measured against
			// the panel's length on the scroll axis or left unspecified.
			_fillchild = fill;
			AddChild (c);
			Dirty ();
		}
		
		[ZendazoProperty ("flingaction")]
		public IAction FlingAction { get; set; }
		
		[ZendazoProperty ("disablebounce")]
		public bool _disablebounce { get; set; }
		
		[ZendazoProperty ("notouchscroll")]
		public bool _notouchscroll { get; set; }
		
		// you specify the scrolldirection property, as a string which can either
		// be "horizontal" or "vertical"
		[ZendazoProperty ("scrolldirection")]
		public string ScrollDirection
		{
			set
			{
				// Case is ignored, so "Vertical" is stored as "vertical". The rest of the class
				// compares only against the lowercase forms, and any other word throws.
				var lowerCaseDirection = value.ToLower ();
				
				if (lowerCaseDirection != "vertical" && lowerCaseDirection != "horizontal") {
					throw new Exception ("invalid scrolldirection property value (must be vertical or horizontal): " + value);
				}
				
				_scrolldirection = lowerCaseDirection;
				
				if (_scrolldirection == "vertical") {
					_flickable.EnableScrolling (false, true);
				} else {
					_flickable.EnableScrolling (true, false);
				}
			}
		}
		
		[ZendazoProperty ("scrollindicator")]
		public string __scrollindicator {
			set {
				// Matching ignores case, and any other word throws. Until this setter runs, the
				// field keeps the enum's default.
				if (value.ToLower () == "never") {
					_scrollindicator = ScrollIndicator.Never;			
				} else if (value.ToLower () == "always") {
					_scrollindicator = ScrollIndicator.Always;			
				} else if (value.ToLower () == "hover") {
					_scrollindicator = ScrollIndicator.Hover;			
				} else {
					throw new Exception ("invalid scrollindicator value: " + value);
				}
			}
		}
		
		[ZendazoProperty ("scrollhandle", Type = typeof (string))]
		public object __handleprop { set { _handleprop.Set (this, value); } }
		
		protected override bool NeedsHitTest { get { return true; } }
		
		protected override void _Dispose ()
		{
			base._Dispose ();
			
			_handleprop.Dispose ();
		}
		
		public override void PreviewTouchStart (TouchStartEvent ev)
		{
			if (_notouchscroll) {
				base.PreviewTouchStart (ev);
				return;
			}
			
			int realx, realy;
			int mousepos;
			int viewsize;
			
			GetRealLocation (out realx, out realy);
						
			// The hit test uses the cross axis. A vertical panel's handle strip is the rightmost
			// SB_GetCrossSize() pixels of its width, and a horizontal one's is the bottom strip of
			// its height.
			if (_scrolldirection == "vertical") {
				mousepos = ev.X - realx;
				viewsize = this.Size.Width;
			} else {
				mousepos = ev.Y - realy;
				viewsize = this.Size.Height;
			}
			
			// The strip captures touches only while the handle can be visible: always mode, or a
			// hover recorded by MouseEnter. For example, width 300 and cross size 12 capture
			// positions 288 and up.
			if ((_scrollindicator == ScrollIndicator.Always || _sbhandleshown)) {
				if (_handle != null && mousepos >= viewsize - SB_GetCrossSize ()) {
					_scrollbartouch = true;
					_scrollbarpaged = false;
					return;
				}
			}
			
			_scrollbartouch = false;
			
			_flickable.TouchStart (ev);
		}
		
		public override void TouchStart (TouchStartEvent ev, System.Action cancelchildren)
		{
			if (_notouchscroll) {
				base.TouchStart (ev, cancelchildren);
				return;
			}
			
			// Only strip touches are handled here. The position is now taken along the scroll axis
			// and compared with the handle span from the last layout.
			if (_scrollbartouch) {
				int mousepos;
				
				if (_scrolldirection == "vertical") {
					mousepos = ev.Y;
				} else {
					mousepos = ev.X;
				}
				
				// Inside the handle, the offset is remembered for dragging. Before or after it,
				// the view smooth-scrolls one page and the touch is marked as paged.
				if (mousepos >= _handle_pos && mousepos < _handle_pos + _handle_size) {
					/* scrolling */
					_touchoff = _handle_pos - mousepos;
				} else if (mousepos < _handle_pos) {
					method_scroll_page_up ();
					RunFlingAction ();
					/* jumping up */
					_scrollbarpaged = true;
				} else {
					/* jumping down */
					method_scroll_page_down ();
					RunFlingAction ();
					_scrollbarpaged = true;
				}
				
				ev.Block = true;
			}
		}
		
		public override void PreviewTouchDone (TouchDoneEvent ev)
		{
			if (_notouchscroll) {
				base.PreviewTouchDone (ev);
				return;
			}
			
			// Strip touches never started a Flickable gesture, so only ordinary touches are
			// finished on it.
			if (! _scrollbartouch) {
				_flickable.TouchDone (ev);
			}
		}
		
		public override void PreviewTouchMove (TouchMoveEvent ev)
		{
			if (_notouchscroll) {
				base.PreviewTouchMove(ev);
				return;
			}
			
			if (_scrollbartouch) {
				int mousepos, viewsize, realpos;
				
				if (_scrolldirection == "vertical") {
					mousepos = ev.Y;
					viewsize = this.Size.Height;
					realpos = Location.Y;
				} else {
					mousepos = ev.X;
					viewsize = this.Size.Width;
					realpos = Location.X;
				}
				
				ev.Block = true;
				
				// Dragging maps the handle position over the free track onto the scroll range.
				// With view 400 and handle 100 the track is 300; a handle at 150 with total 1000
				// scrolls to 150/300*(1000-400) = 300.
				if (! _scrollbarpaged) {
					int workarea = viewsize - _handle_size;
					
					// Subtracting Location makes the position relative to the panel, and the clamp
					// keeps the handle on the track.
					int newhandlepos = mousepos + _touchoff - realpos;
					newhandlepos = Math.Min (Math.Max (0, newhandlepos), workarea);
					
					int newscrolloffset =
					    (int)((double)newhandlepos / (double)workarea * (ScrollableTotalItemCount - ScrollableViewItemCount));
					
					// The offset is clamped to 0 through total-view. If the content is shorter
					// than the view, the upper bound is negative and the next check pulls it back
					// to 0.
					if (newscrolloffset >= ScrollableTotalItemCount - ScrollableViewItemCount) {
						newscrolloffset = ScrollableTotalItemCount - ScrollableViewItemCount;
					}
					
					if (newscrolloffset < 0) {
						newscrolloffset = 0;
					}
					
					if (_scrolldirection == "vertical") {
						_flickable.ScrollTo (0, newscrolloffset);
					} else {
						_flickable.ScrollTo (newscrolloffset, 0);
					}
					
					RunFlingAction ();
				}
			} else {
				// Ordinary touches are only checked here. The Flickable decides whether this move
				// has become a scroll, and TouchMove acts on that answer.
				_cancelmove = _flickable.CheckTouchMove(ev);
			}
		}

		public override void TouchMove (TouchMoveEvent ev, System.Action cancelchildren)
		{
			if (_notouchscroll) {
				base.TouchMove (ev, cancelchildren);
				return;
			}
			
			if (! _scrollbartouch) {
				_flickable.DoTouchMove (ev);
				
				// Once the Flickable has claimed the move, the cancelchildren callback runs and
				// the event is blocked.
				if (_cancelmove)
				{
					cancelchildren ();
					ev.Block = true;
				}
			}
		}
		
		/// <summary>
		/// Reading returns the offset cached from the last Changed event. Writing jumps the
		/// Flickable without animation, and the cache updates only when it reports back.
		/// </summary>
		public int property_scroll_position
		{
			get { return _scrolloffset; }
			
			set
			{
				if (_scrolldirection == "vertical") {
					_flickable.ScrollTo (0, value);
				} else {
					_flickable.ScrollTo (value, 0);
				}
			}
		}
		
		// NOTE: this quantity is (_scrollabletotalitemcount - _scrollableviewitemcount)
		public int property_maximum_scroll_position { get { return _scrollabletotalitemcount - _scrollableviewitemcount; } }
		
		// NOTE: this quantity is max - scroll_position
		public int property_scroll_position_from_end
		{
			// Uses the Flickable's live position rather than the cached offset. For example, total
			// 1000, view 300 and position 200 give 500.
			get
			{
				if (_scrolldirection == "vertical") {
					return _scrollabletotalitemcount - (_flickable.Position.Y + _scrollableviewitemcount);
				} else {
					return _scrollabletotalitemcount - (_flickable.Position.X + _scrollableviewitemcount);
				}
			}
		}
		
		public void method_scroll_to (int offset)
		{
			if (_scrolldirection == "vertical") {
				_flickable.ScrollTo (0, offset);
			} else {
				_flickable.ScrollTo (offset, 0);
			}
		}
		
		public void method_smooth_scroll_to (int offset)
		{
			if (_scrolldirection == "vertical") {
				_flickable.SmoothScrollTo (0, offset);
			} else {
				_flickable.SmoothScrollTo (offset, 0);
			}
		}
		
		public void method_scroll_to_start ()
		{
			_flickable.ScrollTo (0, 0);
		}
		
		/// <summary>
		/// Returns the distance still to go, not the target. Vertically, total 1000, height 300 and
		/// offset 200 target 700 and return 500. Content shorter than the view targets 0.
		/// </summary>
		public int method_scroll_to_end ()
		{
			int endpos;
			
			if (_scrolldirection == "vertical") {
				endpos = Math.Max (0, ScrollableTotalItemCount - this.Size.Height) - _scrolloffset;
				_flickable.ScrollTo (0, endpos + _scrolloffset);
			} else {
				endpos = Math.Max (0, ScrollableTotalItemCount - this.Size.Width) - _scrolloffset;
				_flickable.ScrollTo (endpos + _scrolloffset, 0);
			}
			
			return endpos;
		}
		
		public void method_scroll_page_down ()
		{
			// Moves one view length, clamped to 0 through total-view and animated. For example,
			// height 300, offset 600 and total 1000 give min(900, 700) = 700.
			var viewsize = _scrolldirection == "vertical" ? this.Size.Height : this.Size.Width;
			var offs = _scrolloffset + viewsize;
			var max = Math.Max (0, ScrollableTotalItemCount - viewsize);
			
			offs = Math.Max (0, Math.Min (offs, max));
			
			if (_scrolldirection == "vertical") {
				_flickable.SmoothScrollTo (0, offs);
			} else {
				_flickable.SmoothScrollTo (offs, 0);
			}
		}
		
		public void method_scroll_page_up ()
		{
			var viewsize = _scrolldirection == "vertical" ? this.Size.Height : this.Size.Width;
			// Only the lower bound of 0 is applied when paging up.
			var offs = _scrolloffset - viewsize;
			var min = 0;
			
			offs = Math.Max (min, offs);
			
			if (_scrolldirection == "vertical") {
				_flickable.SmoothScrollTo (0, offs);
			} else {
				_flickable.SmoothScrollTo (offs, 0);
			}
		}
		
		public void method_scroll_row_down ()
		{
			var viewsize = _scrolldirection == "vertical" ? this.Size.Height : this.Size.Width;
			// A row is a fixed 30 pixels, the same step the wheel uses for line input. Rows move
			// without animation.
			var offs = _scrolloffset + 30;
			var max = Math.Max (0, ScrollableTotalItemCount - viewsize);
			
			offs = Math.Max (0, Math.Min (offs, max));
			
			if (_scrolldirection == "vertical") {
				_flickable.ScrollTo (0, offs);
			} else {
				_flickable.ScrollTo (offs, 0);
			}
		}
		
		public void method_scroll_row_up ()
		{
			var offs = _scrolloffset - 30;
			var min = 0;
			
			offs = Math.Max (min, offs);
			
			if (_scrolldirection == "vertical") {
				_flickable.ScrollTo (0, offs);
			} else {
				_flickable.ScrollTo (offs, 0);
			}
		}
		
		public override void MouseWheel (MouseWheelEvent ev)
		{
			if (_notouchscroll) {
				base.MouseWheel (ev);
				return;
			}
			
			double deltapos;
			
			// A non-null Phase reads the panel's own axis. Without a phase, only vertical lines
			// are consumed, even for a horizontal panel.
			if (ev.Phase != null) {
				if (_scrolldirection == "vertical") {
					// An axis already marked handled returns early. Otherwise the amount is zeroed
					// and marked handled, so another ScrollPanel receiving the event skips it.
					if (ev.HandledVertical) {
						return;
					}
					
					deltapos = -ev.VerticalLines;
					ev.VerticalLines = 0;
					ev.HandledVertical = true;
				} else {
					if (ev.HandledHorizontal) {
						return;
					}
					
					deltapos = -ev.HorizontalLines;
					ev.HorizontalLines = 0;
					ev.HandledHorizontal = true;
				}
			} else {
				if (ev.HandledVertical) {
					return;
				}
				
				deltapos = -ev.VerticalLines;
				ev.VerticalLines = 0;
				ev.HandledVertical = true;
			}
			
			// The sign is flipped. Line input is scaled by 30, so VerticalLines 2 swipes by -60;
			// pixel input passes through unscaled.
			int pixels = ev.IsPixels ? (int)deltapos : (int)(deltapos * 30);
			
			if (_scrolldirection == "vertical") {
				_flickable.Swipe (0, pixels, ev.Phase);
			} else {
				_flickable.Swipe (pixels, 0, ev.Phase);
			}
		}
		
		public override void MouseEnter ()
		{
			base.MouseEnter ();
			
			// Hover mode only. The flag gates both drawing the handle in OnLayout and strip
			// hit-testing in PreviewTouchStart, so a layout is requested.
			if (_scrollindicator == ScrollIndicator.Hover) {
				_sbhandleshown = true;
				RequestLayout ();
			}
		}
		
		public override void MouseLeave ()
		{
			base.MouseLeave ();
			
			if (_scrollindicator == ScrollIndicator.Hover) {
				_sbhandleshown = false;
				RequestLayout ();
			}
		}
		
		protected override void _Update ()
		{
			base._Update ();
			
			// An explicit scrollhandle name is used here. The node is rebuilt only when the name
			// changes, and the old node is passed to CreateHelper.
			if (_handleprop.IfDirtyDoClean()) {
				var handlename = _handleprop.Value;
				
				if (handlename != _handlename) {
					_handlename = handlename;
					var i = Drawable.Parse (_loadcontext, handlename);
					DrawNode newdraw;
					
					newdraw = DrawNode.CreateHelper (this, i, State, _handle, Nodes.Self);
					_handle = newdraw;
					
					RequestLayout ();
				}
			}
			
			if (_scrolloffsetdirty) {
				_scrolloffsetdirty = false;
				UpdatePosition ();
			}
		}
		
		protected override void OnStylePropertyChanged ()
		{
			base.OnStylePropertyChanged ();
			
			// The style's handle name for the current State applies only while no scrollhandle
			// property is set.
			if (!_handleprop.IsSet) {
				var handlename = Style.GetScrollBarHandle (_styleproperty.Value, State);
				
				if (handlename != _handlename) {
					_handlename = handlename;
					var i = Drawable.Parse (_loadcontext, handlename);
					DrawNode newdraw;
					
					newdraw = DrawNode.CreateHelper (this, i, State, _handle, Nodes.Self);
					_handle = newdraw;
					
					RequestLayout ();
				}
			}
			
			// Layout is requested on every style change, whether or not the handle changed.
			RequestLayout ();
		}
		
		/// <summary>
		/// The lower bound is applied last, so content shorter than the view clamps the offset to 0
		/// instead of a negative maximum.
		/// </summary>
		private void UpdatePosition ()
		{
			int maxscroll;
			
			if (_scrolldirection == "vertical") {
				maxscroll = ScrollableTotalItemCount - this.Size.Height;
			} else {
				maxscroll = ScrollableTotalItemCount - this.Size.Width;
			}
			
			if (_scrolloffset > maxscroll) {
				_scrolloffset = maxscroll;
			}
			
			if (_scrolloffset < 0) {
				_scrolloffset = 0;
			}
			
			_NotifyChanged ();
			
			RequestLayout ();
			UpdateChildrenOnScroll (this);
		}
		
		/// <summary>
		/// Walks regular and internal children depth-first and skips invisible subtrees. Only
		/// widgets with NeedsRelayoutOnScroll are asked to relayout.
		/// </summary>
		private void UpdateChildrenOnScroll (Widget w)
		{
			Widget x;
			int i = 0;
			
			while(i < w._children.Count) {
				x = w._children.Items [i++];
				
				if (x.ReallyVisible) {
					if (x.NeedsRelayoutOnScroll) {
						x.RequestLayout ();
					}
					UpdateChildrenOnScroll (x);
				}
			}
			
			i = 0;
			while(i < w._internal_children.Count) {
				x = w._internal_children.Items [i++];
				
				if (x.ReallyVisible) {
					if (x.NeedsRelayoutOnScroll) {
						x.RequestLayout ();
					}
					UpdateChildrenOnScroll (x);
				}
			}
		}
		
		/// <summary>
		/// The first out value becomes the scroll offset. The second, negated, becomes _overpos,
		/// and disablebounce forces it to 0.
		/// </summary>
		private void ev_flickable_changed ()
		{
			int x, y;
			
			if (_scrolldirection == "vertical") {
				_flickable.GetY (out y, out x);
			} else {
				_flickable.GetX (out y, out x);				
			}
			
			x = -x;
			
			if (_disablebounce) {
				x = 0;
			}
			
			// An unchanged offset and overshoot return early, so repeated Changed events cause no
			// notification or layout.
			if (y == _scrolloffset && _overpos == x) {
				return;
			}
			
			_scrolloffset = y;
			_overpos = x;
			
			_NotifyChanged ();
			
			// Clamping and the descendant walk are deferred to _Update through the dirty flag.
			_scrolloffsetdirty = true;
			Dirty ();
			
			// UserScrollAction runs only when the Flickable flags the change as user-driven, with
			// args built from this panel.
			if (_flickable.UserScroll && UserScrollAction != null) {
				var scope = UserScrollAction.CreateScope ();
				scope.Set ("args", new uieventargs (null, this));
				scope.Run ();
			}
		}
		
		[ZendazoProperty ("userscrollaction")]
		public IAction UserScrollAction { get; set; }
		
		/// <summary>
		/// Both start at -1, so the first layout always differs from them and raises
		/// _NotifyChanged.
		/// </summary>
		private int _scrollableviewitemcount = -1;
		private int _scrollabletotalitemcount = -1;
		
		/// <summary>
		/// Unlike the cached field, this reads the current size each time.
		/// </summary>
		public int ScrollableViewItemCount { get { return _scrolldirection == "vertical" ? Size.Height : Size.Width; } }
		
		public int ScrollableTotalItemCount { get { return _scrollabletotalitemcount; } }
		
		protected override void OnMeasure (Mezz w, Mezz h, Rectangle clip)
		{
			int measuredwidth = 0;
			int measuredheight = 0;
			
			Padding pad = GetPadding ();
			
			// Space for the handle is reserved only in always mode. Hover mode draws the handle
			// over the content.
			int crosssize = (_scrollindicator == ScrollIndicator.Always) ? SB_GetCrossSize () : 0;
			
			// Only the first child is measured. Without a visible one, the panel measures as just
			// its padding.
			if (_children.Count != 0 && _children.Items [0].ReallyVisible) {
				var child = _children.Items[0];
				
				// The clip is intersected with a band starting at the current scroll offset along
				// the scroll axis.
				if (_scrolldirection == "vertical") {
					if (_fillchild) {
						Mezz.MeasureChild					
						(child, pad,
						 LayoutSize.New (LayoutSize.Fill, LayoutSize.Auto), w,
						 crosssize, h,
						 0, Rectangle.Intersect (clip, new Rectangle (0, _scrolloffset, int.MaxValue, _scrolloffset + h.Span)));
					} else {
						// Without fill the scroll axis is unspecified, and the child's resulting
						// length becomes the scrollable total in OnLayout.
						Mezz.MeasureChild
						(child, pad,
						 LayoutSize.New (LayoutSize.Fill, LayoutSize.Auto), w,
						 crosssize, Mezz.Unspecified,
						 0, Rectangle.Intersect (clip, new Rectangle (0, _scrolloffset, int.MaxValue, _scrolloffset + h.Span)));
					}
				} else {
					if (_fillchild) {
						Mezz.MeasureChild
						(child, pad,
						 LayoutSize.New (LayoutSize.Fill, LayoutSize.Fill), w,
						 0, h,
						 crosssize, Rectangle.Intersect (clip, new Rectangle (_scrolloffset, 0, _scrolloffset + w.Span, int.MaxValue)));
					} else {
						Mezz.MeasureChild
						(child, pad,
						 LayoutSize.New (LayoutSize.Auto, LayoutSize.Fill), Mezz.Unspecified,
						 0, h,
						 crosssize, Rectangle.Intersect (clip, new Rectangle (_scrolloffset, 0, _scrolloffset + w.Span, int.MaxValue)));
					}
				}
				
				measuredwidth = child.MeasuredWidth;
				measuredheight = child.MeasuredHeight;
			}
			
			measuredwidth += pad.TotalWidth;
			measuredheight += pad.TotalHeight;
			
			SetMeasureSize (Mezz.Resolve (measuredwidth, w), Mezz.Resolve (measuredheight, h));
		}
		
		/// <summary>
		/// Thickness of the handle strip across the scroll axis, taken from the handle drawable's
		/// intrinsic size. It is 0 without a handle.
		/// </summary>
		private int SB_GetCrossSize ()
		{
			if (_handle == null) {
				return 0;
			}
			
			if (_scrolldirection == "vertical") {
				return _handle.Drawable.IntrinsicSize.Width;
			} else {
				return _handle.Drawable.IntrinsicSize.Height;
			}
		}
		
		protected override void OnLayout (int x, int y, int w, int h,
		    int scrolledx, int scrolledy,
		    int clipx, int clipy, int clipw, int cliph)
		{
			base.OnLayout (x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			
			int crosssize = (_scrollindicator == ScrollIndicator.Always) ? SB_GetCrossSize () : 0;
			
			if (_children.Count != 0 && _children.Items [0].ReallyVisible) {
				var child = _children.Items [0];
				
				var oldtotal = _scrollabletotalitemcount;
				var oldview = _scrollableviewitemcount;
				int viewcount;
				
				if (_scrolldirection == "vertical") {
					_scrollabletotalitemcount = child.MeasuredHeight;
					// SetRange gets the cross length minus the reserved strip and max(total -
					// view, 0) on the scroll axis, so short content has a range of 0. The bounce
					// limit is half the view.
					_flickable.SetRange (0, 0, w - crosssize, Math.Max (_scrollabletotalitemcount - h, 0));
					
					_flickable.SetBounceLimit (0, h / 2);
					
					viewcount = h;
				} else {
					_scrollabletotalitemcount = child.MeasuredWidth;
					viewcount = w;
					
					_flickable.SetRange (0, 0, Math.Max (_scrollabletotalitemcount - w, 0), h - crosssize);
					
					_flickable.SetBounceLimit (w / 2, 0);
				}
				
				_scrollableviewitemcount = viewcount;
				
				// This pulls the Flickable back when the content shrinks under the offset. For
				// example, total 500, offset 300 and view 400 scroll to 100; content shorter than
				// the view scrolls to 0.
				if (_scrollabletotalitemcount - _scrolloffset < viewcount && _scrolloffset != 0) {
					if (_scrollabletotalitemcount < viewcount) {
						_flickable.ScrollTo (0, 0);
					} else if (_scrolldirection == "vertical") {
						_flickable.ScrollTo (0, _scrollabletotalitemcount - viewcount);
					} else {
						_flickable.ScrollTo (_scrollabletotalitemcount - viewcount, 0);
					}
				}
				
				bool changed = false;
				if (oldview != _scrollableviewitemcount) {
					changed = true;
				}
				
				if (oldtotal != _scrollabletotalitemcount) {
					changed = true;
				}
				
				if (changed) {
					_NotifyChanged ();
				}
				
				EnsureChildrenNode ();
				
				if (_scrolldirection == "vertical") {
					// Scrolling translates the children render node by the offset minus the
					// overshoot. For example, offset 120 with overshoot 20 shifts the content up
					// 100 pixels.
					Nodes.Children.Transform = GlMatrix.NewTranslate (x, y - (_scrolloffset - _overpos), 0);
				} else {
					Nodes.Children.Transform = GlMatrix.NewTranslate (x - (_scrolloffset - _overpos), y, 0);
				}
				
				Nodes.Children.MarkDirty ();
				
				var pad = GetPadding ();
				if (_scrolldirection == "vertical") {
					// The child gets its full measured size from the padding origin. The scrolled
					// and clip arguments carry offset minus overshoot and the panel size.
					child.Layout
					(pad.Left, pad.Top, child.MeasuredWidth, child.MeasuredHeight,
					 0, _scrolloffset - _overpos, 0, _scrolloffset - _overpos, w, h);
				} else {
					child.Layout
					(pad.Left, pad.Top, child.MeasuredWidth, child.MeasuredHeight,
					 _scrolloffset - _overpos, 0, _scrolloffset - _overpos, 0, w, h);
				}

				EnsureSelfNode ();
				
				// The scissor clips drawing to the panel rectangle. It is reassigned and marked
				// dirty only when it changes.
				var newscissor = new Rectangle (x, y, w, h);
				
				if (Nodes.Self.Scissor != newscissor) {
					Nodes.Self.Scissor = newscissor;
					Nodes.Self.MarkDirty ();
				}
				
				if (_handle != null) {
					// Hover mode shows the handle only while hovered and when the content is
					// longer than the view. Always mode shows it even when nothing can scroll.
					if (_scrollindicator == ScrollIndicator.Always ||
					    (((_sbhandleshown && _scrollabletotalitemcount > _scrollableviewitemcount)))) {
						
						// Passed as the z argument, which SetHandlePosition hands to Show as its
						// last argument.
						var handle_size = 900;
						
						// overmax is half the view, matching the bounce limit. The handle start
						// and length return into the fields used by touch hit-testing.
						ScrollPanel.SetHandlePosition
						(SB_GetCrossSize (), _handle, handle_size,
						 Nodes.Self,
						 _scrollabletotalitemcount, _scrollableviewitemcount,
						 _scrolldirection == "vertical",
						 _scrolloffset,
						 _overpos,
						 viewcount / 2,
						 x, y, w, h,
						 out _handle_pos, out _handle_size);
					} else {
						_handle.Hide ();
					}
				}
			}
		}
		
		/// <summary>
		/// Scales the visible fraction of the content onto the track. While the view bounces at
		/// either end, the handle shrinks with the overshoot, down to nothing at overmax, and any
		/// handle shorter than 30 pixels is raised to 30.
		/// </summary>
		public static void SetHandlePosition (int crosssize, DrawNode handle, int z, RenNode self,
		                    int totalitems, int viewitems,
		                    bool vertical, int offset, int over, int overmax,
		                    int x, int y, int w_, int h_,
		                    out int handlestart, out int handlesize)
		{
			// Only the size of the overshoot matters, capped at overmax.
			over = Math.Abs (over);
			over = Math.Min (over, overmax);
			
			if (vertical) {
				int start_, end;
				
				if (totalitems == 0) {
					end = start_ = handlesize = 0;
				} else {
					double start, end_;
					
					start = (double)offset / (double)totalitems;
					end_ = ((double)offset + (double)viewitems) / totalitems;
					
					if (start < 0) {
						start = 0;
					}
					
					if (end_ > 1) {
						end_ = 1;
					}
					
					// Total 1000, view 250, offset 0 and h_ 400 give fractions 0 to 0.25, a 100 px
					// handle. An overshoot of 50 out of 125 scales the end by 75/125 to 0.15,
					// giving 60 px.
					if (start == 0) {
						end_ = start + (end_ - start) * ((double)(overmax - over) / (double)overmax);
					} else if (end_ == 1) {
						start = end_ - (end_ - start) * ((double)(overmax - over) / (double)overmax);
					}
					
					start_ = (int)(start * h_);
					end = (int)(end_ * h_);
					
					handlesize = end - start_;
					
					// The origin moves back by the added length times start, so a raised handle
					// near the end still fits. Start 0.9 with 10 px adds 20 and shifts the origin
					// back 18.
					if (handlesize < 30) {
						int diff = 30 - handlesize;
						y -= (int)Math.Floor (diff * start);
						handlesize = 30;
					}
				}
				
				// The vertical handle sits on the right edge of the rectangle, crosssize wide.
				handle.Show (self, x + w_ - crosssize, y + start_, crosssize, handlesize, z);
				
				// The reported start includes the possibly shifted origin.
				handlestart = y + start_;
			} else {
				int start_, end;
				
				if (totalitems == 0) {
					end = start_ = handlesize = 0;
				} else {
					double start, end_;
					
					start = (double)offset / (double)totalitems;
					end_ = ((double)offset + (double)viewitems) / totalitems;
					
					if (start < 0) {
						start = 0;
					}
					
					if (end_ > 1) {
						end_ = 1;
					}
					
					if (start == 0) {
						end_ = start + (end_ - start) * ((double)(overmax - over) / (double)overmax);
					} else if (end_ == 1) {
						start = end_ - (end_ - start) * ((double)(overmax - over) / (double)overmax);
					}
					
					start_ = (int)(start * w_);
					end = (int)(end_ * w_);
					
					handlesize = end - start_;
					
					if (handlesize < 30) {
						int diff = 30 - handlesize;
						x -= (int)Math.Floor (diff * start);
						handlesize = 30;
					}
				}
				
				handle.Show (self, x + start_, y + h_ - crosssize, handlesize, crosssize, z);
				
				handlestart = x + start_;
			}
		}
		
		protected override void OnChildVisibilityChanged (Widget child)
		{
			// Showing or hiding the child changes what is measured, so layout is requested.
			RequestLayout ();
		}
	}
	
	/// <summary>
	/// Holder that ties a grid child's context, scope and widget together.
	/// </summary>
	public class GridChildProperties
	{
		public GridCellItemCtx ctx;
		public IScope scope;
		public Widget widget;
		
		public GridChildProperties ()
		{
		}
	}
	
	/// <summary>
	/// Script-visible context for one grid cell: its index, its data item and the owning
	/// GridWidget.
	/// </summary>
	public class GridCellItemCtx : ScriptObject
	{
		ZendazoContext _sc;
		GridWidget _parent;
		object _data;
		int _idx;
		
		public GridCellItemCtx (ZendazoContext sc, int index, GridWidget parent)
		{
			_parent = parent;
			_sc = sc;
			_idx = index;
		}
		
		public GridWidget property_parent { get { return _parent; } }
		
		public int property_index { get { return _idx; } }

		public int Index {
			get { return _idx; }
			
			set
			{
				// The ZendazoContext is notified only on an actual change. Data compares by
				// reference or primitive equality.
				if (_idx == value) {
					return;
				}
				
				_idx = value;
				_sc.NotifyChanged (this);
			}
		}
		
		public object property_data { get { return _data; } }
		
		public object Data {
			get { return _data; }
			
			set
			{
				if (ZendazoDataObject.ReferenceOrPrimitiveEquals (_data, value)) {
					return;
				}
				
				_data = value;
				_sc.NotifyChanged (this);
			}
		}
		
		public void method_selection_clicked (Selection selection, [Named ("type", DefaultValue = null)] string type = null)
		{
			// With Shift held, the click extends a range selection using this cell's data;
			// otherwise it goes to SelectionClick.
			if (_parent.Engine.IsShiftPressed) {
				_parent.SelectionClickRange (selection, _data, type);
			} else {
				_parent.SelectionClick (selection, _data, type);
			}
		}
	}
	
	/// <summary>
	/// Declared with ScopeVariables "ctx" and NewScopeForAll. It keeps the scope it was constructed
	/// with and the single child widget.
	/// </summary>
	[ZendazoObject (ScopeVariables = new [] {"ctx"}, ScopingBehavior = ScopingBehavior.NewScopeForAll)]
	public class GridCellTemplateInstance
	{
		public Widget Widget;
		public IScope Scope;
		
		[ZendazoConstructor ]
		public GridCellTemplateInstance (IScope scope)
		{
			Scope = scope;
		}
		
		[ZendazoChildObject (Count = ChildCount.One)]
		public void AddChild (Widget w)
		{
			Widget = w;
		}
	}
}
