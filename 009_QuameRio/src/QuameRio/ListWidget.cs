/*
 * Implements a vertically scrolling, virtualized list widget that binds row widgets built from a
 * template to the items of an IDataSource. FixRowHeights caches each item's height and running
 * total in _rowheights. Scroll input from the Flickable, whether touch, wheel, scroll bar handle
 * or a method_ call, is read back in _Update, where UpdatePosition turns the pixel offset into a
 * first visible index plus an offset. SetScrollPosition then rebinds the recycled row widgets,
 * OnMeasure creates rows only while more are needed to fill the height, and OnLayout places them
 * with separators and the scroll handle. A separate drag row and a repeating timer support drag
 * reordering, and the SelectionClick methods apply single and range selection.
 */
using System;
using System.Collections.Generic;

namespace QuameRio
{
	/// <summary>
	/// Both scope variables named here are written by this class: row_height_index before each
	/// eachrowheight evaluation and selectionobject before each selectionobject evaluation.
	/// </summary>
	[ZendazoObject("list",
		ScopeNoDepsVariables = new [] {
			"row_height_index",
			"selectionobject",
		})]
	public class ListWidget : RawContainer
	{
		Flickable _flickable;
		bool _sbhandleshown;
		List<ListChildProperties> _rows = new List<ListChildProperties>();
		// Indexed by data item: height is that row's height, and accumulated_height is the row's
		// bottom edge measured from the top of the content, including the gaps before it but not
		// the padding. Only the first _rowheights_count entries are valid; the array keeps spare
		// slots.
		_RowHeightInfo[] _rowheights = new _RowHeightInfo[16];
		int _rowheights_count;

		// Both start at -1 until first computed and hold pixel heights: _scrollabletotalitemcount
		// is the content height including vertical padding, and _scrollableviewitemcount is the
		// height passed to the last OnLayout.
		int _scrollableviewitemcount = -1;
		int _scrollabletotalitemcount = -1;

		// Index of the first visible data item and how many pixels of it are scrolled above the
		// top; SetScrollPosition sets them through the notifying properties below.
		int _scrollidx;
		int _scrollrowoffset;

		Template<ListRowTemplateInstance> _template;
		string _handlename;
		DrawNode _handle;
		// Target index stored by method_lazy_jump_to_index and consumed in the next _Update, after
		// row heights have been refreshed there.
		int? _lazy_user_scroll_index;

		public int property_scroll_index { get {
				return _scrollidx;
			} set {
				if(_scrollidx == value) return;
				_scrollidx = value;
				_NotifyChanged();
			}}

		public int property_scroll_index_offset { get {
				return _scrollrowoffset;
			} set {
				if(_scrollrowoffset == value) return;
				_scrollrowoffset = value;
				_NotifyChanged();
			}}

		IScope _listscope;
		IDataSource _data;

		ListChildProperties _dragrowchild;
		int _drag_min = 0;
		int _drag_max = int.MaxValue;
		// _dragidx is the data index being dragged, or -1 when no drag is active; _dragnewidx is
		// the drop index recomputed in each OnLayout.
		int _dragidx = -1;
		int _dragnewidx = -1;
		int _dragrowheight;
		// While true, AddRow stores the new widget as the drag row instead of appending it to
		// _rows.
		bool _createdragrowchild;

		// Intrinsic height of the separator drawable; the gap between rows is the larger of this
		// and _spacing, called mss throughout.
		int _sepsize;

		int _spacing;
		ScrollIndicator _scrollindicator;

		string _separatorname;

		[ZendazoChildObjectAttribute("row", Count=ChildCount.Single)]
		public void AddRowTemplate(Template<ListRowTemplateInstance> template)
		{
			_template = template;
		}

		[ZendazoConstructor]
		public ListWidget(Engine engine, LoadContext loadcontext, IScope scope)
			: base(engine, loadcontext, "list")
		{
			_listscope = scope;

			// Only vertical scrolling is enabled. Every change of the flickable position goes
			// through ev_flickable_changed and is applied later in _Update.
			_flickable = new Flickable(engine, this, false);
			_flickable.EnableScrolling(false, true);
			_flickable.Changed += ev_flickable_changed;
			_flickable.FastFling += (x, y) => RunFlingAction();
		}

		// Unsubscribes from the data source's Changed event before disposing the property holders,
		// so the source no longer calls back into a disposed list.
		protected override void _Dispose()
		{
			base._Dispose();
			if(_data != null)
			{
				_data.Changed -= evc_datachanged;
				_data = null;
			}
			_separatorprop.Dispose();
			_spacingprop.Dispose();
			_rowheightprop.Dispose();
			_eachrowheightprop.Dispose();
			_selectionobjectprop.Dispose();
			_dataprop.Dispose();
			_handleprop.Dispose();
		}

		[ZendazoProperty("spacing", Type=typeof(int))]
		public object __spacingprop
		{
			set
			{
				_spacingprop.Set(this, value);
			}
		}

		[ZendazoProperty("separator", Type=typeof(string))]
		public object Separator
		{
			set {
				_separatorprop.Set(this, value);
			}
		}

		// Runs the flingaction, if set, in a fresh scope. It is also invoked when scroll bar
		// touches page or drag the list.
		void RunFlingAction()
		{
			if(FlingAction != null)
			{
				FlingAction.CreateScope().Run();
			}
		}

		// Style values for the handle, spacing and separator apply only while the matching
		// explicit property is unset. Spacing and separator changes mark rowheight dirty so the
		// next _Update recomputes heights with the new gap.
		protected override void OnStylePropertyChanged()
		{
			base.OnStylePropertyChanged();

			if(!_handleprop.IsSet)
			{
				var h = Style.GetScrollBarHandle(_styleproperty.Value, State);
				if(h != _handlename)
				{
					_handlename = h;
					_handle = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, h), State, _handle, Nodes.Self);
					RequestLayout();
				}
			}

			if(!_spacingprop.IsSet)
			{
				var sp = Style.GetSpacing(_styleproperty.Value, State);
				if(sp != _spacing)
				{
					_spacing = sp;
					_rowheightprop.ForceDirty(this);
				}
			}

			if(!_separatorprop.IsSet)
			{
				var s = Style.GetSeparator(_styleproperty.Value, State);
				if(_separatorname != s)
				{
					_separatorname = s;
					_UpdateSepNodes(Drawable.Parse(_loadcontext, s));
					_rowheightprop.ForceDirty(this);
				}
			}
		}

		// Stores the separator height and rebuilds the separator node of every child from index 1
		// on; the child at index 0 is skipped.
		void _UpdateSepNodes(Drawable sepdrawable)
		{
			if(_sepsize != sepdrawable.IntrinsicSize.Height)
			{
				_sepsize = sepdrawable.IntrinsicSize.Height;
			}

			if(_children.Count <= 1)
			{
				return;
			}

			int i = 1;
			while(i < _children.Count)
			{
				var c = (ListChildProperties)_children.Items[i++].ChildProperties;

				c.sepnode = DrawNode.CreateHelper(this, sepdrawable, State, c.sepnode, Nodes.Self);
			}
		}


		[ZendazoProperty("scrollindicator")]
		public string __scrollindicator {
			// Matching is case-insensitive and any other value throws. Always forces the handle
			// on; Hover lets MouseEnter and MouseLeave toggle it.
			set {
				if(value.ToLower() == "never")
				{
					_scrollindicator = ScrollIndicator.Never;
				}
				else if(value.ToLower() == "always")
				{
					_scrollindicator = ScrollIndicator.Always;
				}
				else if(value.ToLower() == "hover")
				{
					_scrollindicator = ScrollIndicator.Hover;
				}
				else
				{
					throw new Exception("invalid scrollindicator value: " + value);
				}

				if(_scrollindicator == ScrollIndicator.Always)
				{
					_sbhandleshown = true;
				}
			}
		}

		// Returns the current height rather than the _scrollableviewitemcount field kept by
		// OnLayout.
		public int ScrollableViewItemCount { get {
				return Size.Height;
			}}
		public int ScrollableTotalItemCount { get {
				 return _scrollabletotalitemcount;
			}}


		StringZendazoProperty _separatorprop;
		IntZendazoProperty _spacingprop;
		IntZendazoProperty _rowheightprop;
		IntZendazoProperty _eachrowheightprop;
		ReferenceObjectZendazoProperty<object> _selectionobjectprop;
		DataSourceZendazoProperty _dataprop;
		StringZendazoProperty _handleprop;

		[ZendazoProperty("scrollhandle", Type=typeof(string))]
		public object __handleprop
		{
			set
			{
				_handleprop.Set(this, value);
			}
		}

		[ZendazoProperty("rowheight", Type=typeof(int))]
		public object _rowheighteq
		{
			set
			{
				_rowheightprop.Set(this, value);
			}
		}

		[ZendazoProperty("eachrowheight", Type=typeof(int))]
		public object _eachrowheighteq
		{
			set
			{
				_eachrowheightprop.Set(this, value);
			}
		}

		[ZendazoProperty("selectionobject")]
		public object _selectionobjecteq {
			set {
				_selectionobjectprop.Set(this, value);
			}
		}

		[ZendazoProperty("disablebounce")]
		public bool _disablebounce {
			get;
			set;
		}

		[ZendazoProperty("flingaction")]
		public IAction FlingAction {
			get;
			set;
		}

		[ZendazoProperty("noscroll")]
		public bool _noscroll {
			get;
			set;
		}

		[ZendazoProperty("data")]
		public object _datasourceeq
		{
			set
			{
				_dataprop.Set(this, value);
			}
		}

		public IDataSource property_data
		{
			get
			{
				return _data;
			}
		}


		// Called by the data source's Changed event. Rows rebind their items at once, and heights
		// are rebuilt in the next _Update through the dirty rowheight property.
		void evc_datachanged(IDataSource d)
		{
			RefreshRows();
			_rowheightprop.ForceDirty(this);
		}

		// Applies pending changes in a fixed order: data source, spacing, separator, row heights,
		// scroll handle, a lazy jump, then the flickable position. Row heights come before the
		// jump and the scroll update so that both use the new totals.
		protected override void _Update()
		{
			base._Update();

			// _fixrows is set by OnPaddingChanged, so a padding change also rebuilds heights and
			// totals here.
			bool rhdirty = _fixrows;
			_fixrows = false;

			if(_dataprop.IfDirtyDoClean())
			{
				if(_data != null)
				{
					_data.Changed -= evc_datachanged;
				}
				if(_dataprop.Value == null)
				{
					_data = null;
				}
				else
				{
					_data = _dataprop.Value;
					if(_data != null)
					{
						_data.Changed += evc_datachanged;
					}
				}
				rhdirty = true;
				RefreshRows();
				RequestLayout();
			}

			if(_spacingprop.IfDirtyDoClean())
			{
				var sp = _spacingprop.Value;
				if(sp != _spacing)
				{
					_spacing = sp;
					rhdirty = true;
				}
			}

			if(_separatorprop.IfDirtyDoClean())
			{
				var s = _separatorprop.Value;
				if(_separatorname != s)
				{
					_separatorname = s;
					_UpdateSepNodes(Drawable.Parse(_loadcontext, s));
					rhdirty = true;
				}
			}
			
			_eachrowheightprop.ClearCache();
			// The IfDirtyDoClean calls come before the || so that both row height properties are
			// cleaned even when rhdirty is already true; a single FixRowHeights call covers every
			// change.
			rhdirty = _eachrowheightprop.IfDirtyDoClean() || rhdirty;
			rhdirty = _rowheightprop.IfDirtyDoClean() || rhdirty;
			if(rhdirty)
			{
				FixRowHeights();
				RequestLayout();
			}
			if(_handleprop.IfDirtyDoClean())
			{
				var h = _handleprop.Value;
				if(h != _handlename)
				{
					_handlename = h;
					_handle = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, h), State, _handle, Nodes.Self);
					RequestLayout();
				}
			}

			if(_lazy_user_scroll_index != null)
			{
				var i = _lazy_user_scroll_index.Value;

				// Same mapping as method_jump_to_index: index 0 goes to the top, an index inside
				// the list goes to where the previous row ends plus the top padding, capped at the
				// last scroll offset, and an index past the end goes to the end.
				if(i == 0)
				{
					_flickable.ScrollTo(0, 0);
				}
				else if(i < _rowheights_count)
				{
					_flickable.ScrollTo(0, Math.Min(GetLastScrollOffset(), _rowheights[i-1].accumulated_height + GetPadding().Top));
				}
				else
				{
					_flickable.ScrollTo(0, GetLastScrollOffset());
				}

				_lazy_user_scroll_index = null;
			}

			if(_flickabledirty)
			{
				_flickabledirty = false;
				int y, overy;
				// The first out value becomes the scroll offset. The second is negated and becomes
				// _overy, which OnLayout adds to the row positions.
				_flickable.GetY(out overy, out y);
				y = -y;
				// When neither value changed, the rows are still repositioned with force, and the
				// method returns before the _scrolloffsetdirty step.
				if(overy == _scrolloffset && _overy == y)
				{
					UpdatePosition(force:true);
					return;
				}
				_scrolloffset = overy;
				_overy = y;
				_NotifyChanged();
				_scrolloffsetdirty = true;
			}

			if(_scrolloffsetdirty)
			{
				_scrolloffsetdirty = false;
				UpdatePosition();
			}
		}


		// _scrolloffset is the content pixel at the top of the view. The _old copies hold what
		// UpdatePosition last applied, letting it skip work when nothing moved.
		int _scrolloffset;
		int _oldscrolloffset;
		int _overy;
		int _oldovery;
		bool _scrolloffsetdirty;
		bool _flickabledirty;

		bool _fixrows;

		// Rebuilds _rowheights from the data. When eachrowheight is set, each row evaluates it
		// with row_height_index set to the row's index; otherwise every row uses the single
		// rowheight. A gap of mss is added before every row but the first. Example: heights 20,
		// 30, 20 with spacing 4 and separator height 2 give mss 4 and accumulated heights 20, 54,
		// 78. It then updates the content total and the flickable range. With no data source, the
		// count and totals keep their old values.
		void FixRowHeights()
		{
			int count = _data == null ? 0 : _data.Count;

			// The array shrinks to count + 16 once more than 500 slots are spare, and grows to
			// count + 16 when it is too small, so small changes in count cause no reallocation.
			if(_rowheights.Length - count > 500)
			{
				Array.Resize(ref _rowheights, count + 16);
			}
			else if(_rowheights.Length < count)
			{
				Array.Resize(ref _rowheights, count + 16);
			}

			if(_data != null)
			{
				int i = 0;
				_rowheights_count = count;

				int mss = Math.Max(_spacing, _sepsize);

				int acc = 0;
				if(_eachrowheightprop.IsSet)
				{
					while(i < count)
					{
						_listscope.Set("row_height_index", i);
						_eachrowheightprop.ClearCache();
						var h = _eachrowheightprop.Value;
						acc += h;
						if(i != 0)
						{
							acc += mss;
						}
						_rowheights[i++] = new _RowHeightInfo { height = h, accumulated_height = acc };
					}
				}
				else
				{
					var h = _rowheightprop.Value;

					while(i < count)
					{
						acc += h;
						if(i != 0)
						{
							acc += mss;
						}
						_rowheights[i++] = new _RowHeightInfo { height = h, accumulated_height = acc };
					}
				}

				var oldscrollabletotalitemcount = _scrollabletotalitemcount;

				// Example: an accumulated 78 for the last row plus 10 px of total vertical padding
				// gives 88. An empty source gives just the padding.
				_scrollabletotalitemcount = (_data == null || _data.Count == 0) ? 0 : _rowheights[_data.Count - 1].accumulated_height;
				_scrollabletotalitemcount += GetPadding().TotalHeight;
				if(oldscrollabletotalitemcount != _scrollabletotalitemcount)
				{
					_NotifyChanged();
				}

				int scrollbarleftspace = 0;
				if(_handle != null && !_noscroll)
				{
					scrollbarleftspace = SB_GetCrossSize();
				}
				// The horizontal range excludes the scroll bar strip. The vertical range is the
				// content beyond the view and is never negative, and bounce may overshoot by half
				// the view height.
				_flickable.SetRange(min_x:0, min_y:0, max_x:Size.Width - scrollbarleftspace, max_y:Math.Max(_scrollabletotalitemcount - Size.Height, 0));

				_flickable.SetBounceLimit(x:0, y:Size.Height / 2);
			}
		}

		// Defers the height rebuild to _Update through _fixrows, then repositions the rows at once
		// using the current heights.
		public override void OnPaddingChanged()
		{
			_fixrows = true;
			base.OnPaddingChanged();
			UpdatePosition(force:true);
		}

		
		// Pixel position of the first visible row's top relative to the view, set by
		// SetScrollPosition; OnMeasure and OnLayout start placing rows from here.
		int _yoffset;

		public int property_scroll_position {
			get {
				return _flickable.Position.Y;
			} set {
				_flickable.ScrollTo(0, value);
			}
		}

		public int property_scroll_position_from_end {
			get {
				return _scrollabletotalitemcount - (_flickable.Position.Y + _scrollableviewitemcount);
			}
		}
		public int property_scroll_height {
			get {
				return _scrollabletotalitemcount;
			}
		}

		protected override bool NeedsHitTest { get {
				return !_noscroll;
			}}


		// Without clamping this equals _current_dragy - _extra_dragy. The bounds apply to the
		// content position _scrolloffset + _current_dragy + _dragrowheight - _extra_dragy and are
		// recomputed on each read, so they keep holding as the list scrolls during a drag.
		int _dragy { get {
				return Math.Max(_drag_min, Math.Min(_drag_max, _scrolloffset + _current_dragy + (_dragrowheight - _extra_dragy))) - (_scrolloffset + (_dragrowheight - _extra_dragy) + _extra_dragy);
			} }
		// Half the drag row may move past the top or bottom edge while more scrolling is possible
		// in that direction; see the clamps in OnLayout.
		int _dragrowoverlap { get{
				return _dragrowheight / 2;
			}}

		// Both tests drive the auto-scroll timer: upward only while the drag row is above the top
		// and the list is not at its start, downward while the row's bottom passes the view's
		// bottom.
		bool IsDragYNeedingToScrollUp { get{
				return _dragy < 0 && _scrolloffset != 0;
			}}
		bool IsDragYNeedingToScrollDown { get{
				return _dragy + _dragrowheight > Size.Height;
			}}

		int _current_dragy;
		int _extra_dragy;

		int _dragtimer;
		// Each timer tick scrolls by the overshoot divided by this value, rounded up, so scrolling
		// speeds up the further the row is dragged past the edge.
		const int DRAG_SCROLL_DIVISOR= 8;


		// Starts dragging row idx at view position y; extray is subtracted from y to give the
		// row's top (_dragy). Ongoing flick tracking is ended first. The drag row widget is
		// instantiated from the template on the first drag only and reused afterwards, and it is
		// bound to the item and the cached height of idx.
		public void method_start_drag_row(int idx, int y, int extray)
		{
			_flickable.TouchDone(null);

			_dragidx = idx;
			_dragnewidx = idx;

			if(_dragrowchild == null)
			{
				_createdragrowchild = true;
				var rowobject = _template.Instantiate();
				AddRow(rowobject.Scope, rowobject.Widget);
				_createdragrowchild = false;
			}
			else
			{
				_dragrowchild.ctx.Index = _dragidx;
			}

			_dragrowchild.ctx.Data = _data[_dragidx];
			_dragrowheight = _rowheights[_dragidx].height;

			_current_dragy = y;
			_extra_dragy = extray;
			Dirty();
			RequestLayout();
		}

		public void method_drag_row(int y)
		{
			method_drag_row(y, 0, int.MaxValue);
		}

		// Restricts the drop range to rows minidx..maxidx. _drag_min becomes the top of row minidx
		// (the end of the row before it plus _spacing) and _drag_max the bottom of row maxidx; an
		// out-of-range index lifts its bound. The 50 ms repeating scroll timer is then started or
		// stopped depending on whether the row is past an edge.
		public void method_drag_row(int y, int minidx, int maxidx)
		{
			if(minidx == 0)
			{
				_drag_min = 0;
			}
			else if(minidx < _rowheights_count)
			{
				_drag_min = _rowheights[minidx-1].accumulated_height + _spacing;
			}
			else
			{
				_drag_min = 0;
			}

			if(maxidx < _rowheights_count)
			{
				_drag_max = _rowheights[maxidx].accumulated_height;
			}
			else
			{
				_drag_max = int.MaxValue;
			}

			// Uses the same clamp as _dragy, so a position outside the allowed rows is stored at
			// the nearest bound.
			_current_dragy = Math.Max(_drag_min, Math.Min(_drag_max, _scrolloffset + y + (_dragrowheight - _extra_dragy))) - (_scrolloffset + (_dragrowheight - _extra_dragy));

			if(IsScrollable)
			{
				if(IsDragYNeedingToScrollUp || IsDragYNeedingToScrollDown)
				{
					if(_dragtimer == 0)
					{
						_dragtimer = _engine.Timers.AddRepeating(50, _ev_drag_scroll);
					}
				}
				else
				{
					if(_dragtimer != 0)
					{
						_engine.Timers.Remove(_dragtimer);
						_dragtimer = 0;
					}
				}
			}
			Dirty();
			RequestLayout();
		}


		// True when the content plus vertical padding is taller than the view; with no rows only
		// the padding counts.
		bool IsScrollable { get {
				if(_rowheights_count == 0)
				{
					return GetPadding().TotalHeight > Size.Height;
				}
				return _rowheights[_rowheights_count-1].accumulated_height + GetPadding().TotalHeight > Size.Height;
			}}

		// Timer callback that moves the list one step toward the drag row's overshoot and stops at
		// the start or at the last scroll offset. Example: a _dragy of -40 gives dy = -ceil(-5) =
		// 5, so the offset drops by 5 but never below 0.
		void _ev_drag_scroll(long now)
		{
			if(!IsScrollable)
			{
				return;
			}



			if(IsDragYNeedingToScrollUp)
			{
				
				int dy = -(int)Math.Ceiling(_dragy / (double)DRAG_SCROLL_DIVISOR);
				if(dy > 0)
				{
					if(dy > _scrolloffset)
					{
						dy = _scrolloffset;
					}
					_flickable.ScrollTo(0, _scrolloffset - dy);
				}
				return;
			}
			else if(IsDragYNeedingToScrollDown)
			{
				var dy = _dragy + _dragrowheight - Size.Height;
				dy = (int)Math.Ceiling(dy / (double)DRAG_SCROLL_DIVISOR);
				if(dy > 0)
				{
					var max = GetLastScrollOffset();
					if(_scrolloffset + dy > max)
					{
						dy = max - _scrolloffset;
					}
					if(dy != 0)
					{
						_flickable.ScrollTo(0, _scrolloffset + dy);
					}
				}
				return;
			}


		}

		// Returns the drop index from the last layout without ending the drag.
		public int method_pre_end_drag_row()
		{
			return _dragnewidx;
		}

		// Stops auto-scrolling, hides the drag row and marks no drag as active. The returned drop
		// index is captured before the next layout, which would reset it to -1.
		public int method_end_drag_row()
		{
			if(_dragtimer != 0)
			{
				_engine.Timers.Remove(_dragtimer);
				_dragtimer = 0;
			}

			_dragrowchild.widget.HideOverride = true;
			_dragidx = -1;
			Dirty();
			RequestLayout();
			return _dragnewidx;
		}

		public void method_scroll_to_start()
		{
			_flickable.ScrollTo(0,0);
		}

		public void method_scroll_to_end()
		{
			_flickable.ScrollTo(0, GetLastScrollOffset());
		}

		// Page moves cover one view height, are clamped to [0, last scroll offset] and are
		// animated.
		public void method_scroll_page_down()
		{
			
			var target = Math.Max(0, Math.Min(_scrolloffset + Size.Height, GetLastScrollOffset()));
			_flickable.SmoothScrollTo(0, target);
		}

		public void method_scroll_page_up()
		{
			var target = Math.Max(0, _scrolloffset - Size.Height);
			_flickable.SmoothScrollTo(0, target);
		}

		// Targets one pixel past the top of the row after _scrollidx (its accumulated end plus the
		// gap), so that row becomes the first visible one. At or past the last row it scrolls to
		// the end.
		public void method_scroll_row_down()
		{
			
			if(_scrollidx >= _rowheights_count)
			{
				_flickable.SmoothScrollTo(0, GetLastScrollOffset());
				return;
			}
			var mss = Math.Max(_spacing, _sepsize);
			var target = _rowheights[_scrollidx].accumulated_height + mss + 1 + GetPadding().Top;
			_flickable.SmoothScrollTo(0, Math.Max(0, Math.Min(target, GetLastScrollOffset())));
		}

		// Scrolls to where row _scrollidx - 2 ends plus the top padding, so the view starts at the
		// gap just above row _scrollidx - 1. Indexes 0 and 1 scroll to the start.
		public void method_scroll_row_up()
		{
			if(_scrollidx <= 1)
			{
				_flickable.SmoothScrollTo(0, 0);
				return;
			}
			_flickable.SmoothScrollTo(0, _rowheights[_scrollidx - 2].accumulated_height + GetPadding().Top);
		}

		
		// Defers the jump until _Update so that it uses row heights rebuilt from the latest data.
		public void method_lazy_jump_to_index(int idx)
		{
			_lazy_user_scroll_index = idx;
			Dirty();
		}

		// Jumps without animation to the offset where row idx - 1 ends, plus the top padding,
		// capped at the last scroll offset so the view is not left short of content. Index 0 goes
		// to the start, and indexes at or past the count go to the end.
		public void method_jump_to_index(int idx)
		{
			if(idx == 0)
			{
				_flickable.ScrollTo(0, 0);
			}
			else if(idx < _rowheights_count)
			{
				_flickable.ScrollTo(0, Math.Min(GetLastScrollOffset(), _rowheights[idx-1].accumulated_height + GetPadding().Top));
			}
			else
			{
				_flickable.ScrollTo(0, GetLastScrollOffset());
			}
		}

		// Animated version of method_jump_to_index with the same targets.
		public void method_scroll_to_index(int idx)
		{
			if(idx == 0)
			{
				_flickable.SmoothScrollTo(0, 0);
			}
			else if(idx < _rowheights_count)
			{
				_flickable.SmoothScrollTo(0, Math.Min(GetLastScrollOffset(), _rowheights[idx-1].accumulated_height + GetPadding().Top));
			}
			else
			{
				_flickable.SmoothScrollTo(0, GetLastScrollOffset());
			}
		}

		// Leaves the position alone when row idx already starts within the top half of the view;
		// otherwise scrolls so it comes first. When idx is already first but partly scrolled off,
		// it is realigned to the top.
		public void method_ensure_index_is_visible_top_half(int idx)
		{
			if(idx <= 0)
			{
				_flickable.ScrollTo(0, 0);
			}
			else if(idx >= _rowheights_count)
			{
				_flickable.ScrollTo(0, GetLastScrollOffset());
			}
			else if(idx == _scrollidx)
			{
				if(_scrollrowoffset != 0)
				{
					_flickable.ScrollTo(0, Math.Min(GetLastScrollOffset(), _rowheights[idx-1].accumulated_height + GetPadding().Top));
				}
			}
			else
			{
				int highest = _rowheights[idx-1].accumulated_height - _scrolloffset + GetPadding().Top;
				if(highest < 0 || highest > Size.Height / 2)
				{
					_flickable.ScrollTo(0, Math.Min(GetLastScrollOffset(), _rowheights[idx-1].accumulated_height + GetPadding().Top));
				}
			}
		}

		
		// Wraps a template instance as a row. A ListRowItemCtx carrying its index is stored in
		// ChildProperties and published to the row's scope as ctx, and a separator node is created
		// when a separator is configured. Normal rows are named and indexed by their position in
		// _rows; the drag row is named drag and indexed with _dragidx.
		public void AddRow(IScope scope, Widget c)
		{
			c._name2 = _createdragrowchild ? "drag" : _rows.Count.ToString();
			
			var ctx = new ListRowItemCtx(_loadcontext.ZendazoContext, _createdragrowchild ? _dragidx : _rows.Count, this);
			var p = new ListChildProperties
			{
				widget = c,
				ctx = ctx,
				scope = scope
			};
			c.ChildProperties = p;
			AddChild(c);
			if(_separatorname != null)
			{
				p.sepnode = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, _separatorname), State, p.sepnode, Nodes.Self);
			}
			if(_createdragrowchild)
			{
				_dragrowchild = p;
			}
			else
			{
				_rows.Add(p);
			}

			scope.Set("ctx", ctx);
		}

		// Only records that the flickable moved; _Update reads the new position.
		void ev_flickable_changed()
		{
			_flickabledirty = true;
			Dirty();
			_NotifyChanged();
		}

		// Clamps the scroll offset to [0, last scroll offset] and converts it to a first visible
		// index and a pixel offset by subtracting each row's height plus gap; the last row has no
		// trailing gap. Example: top padding 0, rows of 20 with mss 4 and an offset of 50: 50 - 24
		// - 24 leaves 2 inside row 2, giving SetScrollPosition(2, -2). An unchanged offset returns
		// early unless force is set, but still triggers a relayout if only the overscroll changed.
		void UpdatePosition(bool force = false)
		{
			if(_scrolloffset < 0)
			{
				_scrolloffset = 0;
			}
			int last = GetLastScrollOffset();
			if(_scrolloffset > last)
			{
				_scrolloffset = last;
			}
			if(_oldscrolloffset == _scrolloffset)
			{
				if(_overy != _oldovery)
				{
					RequestLayout();
				}
				
				if(force == false)
				{
					return;
				}
			}
			
			_oldscrolloffset = _scrolloffset;
			_oldovery = _overy;

			// At the top, the first row starts below the top padding, so a positive offset is
			// passed.
			if(_scrolloffset == 0)
			{
				SetScrollPosition(0, GetPadding().Top);
				return;
			}


			int mss = Math.Max(_spacing, _sepsize);

			// The top padding is subtracted so the walk below measures from the first row's top.
			int yoff = _scrolloffset - GetPadding().Top;

			int i = 0;
			for( ; i < _data.Count; i++)
			{
				int ht = _rowheights[i].height;
				if(i != _data.Count - 1)
				{
					ht += mss;
				}

				if(yoff < ht)
				{
					break;
				}

				yoff -= ht;
			}

			SetScrollPosition(i, -yoff);
		}

		// Publishes the first visible index and offset, then rebinds the recycled rows so that
		// _rows[0] shows item idx and each following row the next item. When the new range
		// overlaps the old one, rows are rotated from one end to the other and only those are
		// rebound; otherwise every row is rebound in place. Example: rows bound to 5..9 with idx 7
		// move the rows for 5 and 6 to the end as 10 and 11.
		void SetScrollPosition(int idx, int yoffset)
		{
			property_scroll_index = idx;
			property_scroll_index_offset = -yoffset;

			_yoffset = yoffset;

			bool noonscreenrow = false;
			if(_rows.Count == 0)
			{
				noonscreenrow = true;
			}
			else if(idx == _rows[0].ctx.Index)
			{
				noonscreenrow = true;
			}
			else if(idx < _rows[0].ctx.Index)
			{
				if(idx + _rows.Count > _rows[0].ctx.Index)
				{
					while(_rows[0].ctx.Index != idx)
					{
						var lastrow = _rows[_rows.Count-1];
						var newfirst = _rows[0].ctx.Index - 1;

						_rows.RemoveAt(_rows.Count-1);
						_rows.Insert(0, lastrow);

						lastrow.ctx.Index = newfirst;
						// Rows moved past the end of the data keep their index but get null Data.
						lastrow.ctx.Data = (_data != null && newfirst < _data.Count) ? _data[newfirst] : null;
					}
					noonscreenrow = true;
				}
			}
			else
			{
				if(idx <= _rows[_rows.Count-1].ctx.Index)
				{
					while(_rows[0].ctx.Index != idx)
					{
						var firstrow = _rows[0];
						var newlast = _rows[_rows.Count-1].ctx.Index + 1;

						_rows.RemoveAt(0);
						_rows.Add(firstrow);

						firstrow.ctx.Index = newlast;
						firstrow.ctx.Data = (_data != null && newlast < _data.Count) ? _data[newlast] : null;
					}
					noonscreenrow = true;
				}
			}

			if(!noonscreenrow)
			{
				int index = 0;
				while(index < _rows.Count)
				{
					var row = _rows[index++];
					if(row.ctx.Index != idx)
					{
						row.ctx.Index = idx;
						row.ctx.Data = (_data != null && idx < _data.Count) ? _data[idx] : null;
					}
					idx++;
				}
			}

			
			RequestLayout();
		}


		


		// Rebinds each row's Data to the current item at its index, or to null when the index is
		// past the end or there is no source; indexes are left unchanged.
		void RefreshRows()
		{
			int index = 0;
			if(_data == null)
			{
				while(index < _rows.Count)
				{
					_rows[index++].ctx.Data = null;
				}
				return;
			}

			while(index < _rows.Count)
			{
				var row = _rows[index++];
				if(row.ctx.Data != null)
				{
					if(row.ctx.Index < _data.Count)
					{
						row.ctx.Data = _data[row.ctx.Index];
					}
					else
					{
						row.ctx.Data = null;
					}
				}
				else if(row.ctx.Index < _data.Count)
				{
					row.ctx.Data = _data[row.ctx.Index];
				}
			}
		}



		// Converts wheel input into a flickable swipe with the sign flipped: pixel deltas are used
		// as they are, and line deltas count 30 px per line. With disablebounce set, input that
		// would push past the start or the end is ignored and not marked handled.
		public override void MouseWheel(MouseWheelEvent ev)
		{
			if(_noscroll)
			{
				return;
			}

			if(ev.HandledVertical)
			{
				return;
			}


			var vl = -ev.VerticalLines;
			if(_disablebounce)
			{
				if(_flickable.YIsAtStart && vl > 0)
				{
					return;
				}
				if(_flickable.YIsAtEnd && vl < 0)
				{
					return;
				}
			}
			
			int diffy;
			if(ev.IsPixels)
			{
				diffy = (int)(vl);
			}
			else
			{
				diffy = (int)(vl * 30);
			}

			_flickable.Swipe(0, diffy, ev.Phase);

			

			ev.VerticalLines = 0;
			ev.HandledVertical = true;
		}


		// Largest scroll offset: the content position of the view's top when the last row's bottom
		// sits at the view's bottom minus the bottom padding. Example: a view of 100, no padding
		// or gap, and five 30 px rows: FindLastScrollPoint gives row 1 with offset 20, so the
		// result is 30 + 20 = 50, which equals 150 - 100.
		int GetLastScrollOffset()
		{
			FindLastScrollPoint(out int lastindex, out int lastoffset);
			var dy = (lastindex == 0 ? 0 : _rowheights[lastindex-1].accumulated_height) + GetPadding().Top + lastoffset;

			return dy;
		}

		// Walks back from the last item, consuming the available height row by row with each row's
		// gap, and returns the row that the view's top cuts and how far into that row it cuts. If
		// all rows fit, both results are 0; with noscroll both are also 0, so the list cannot
		// scroll. Heights are rebuilt first when their properties are dirty or the data has grown
		// since the last build.
		void FindLastScrollPoint(out int lastindex, out int lastoffset)
		{
			if(_noscroll)
			{
				lastindex = 0;
				lastoffset = 0;
				return;
			}

			bool isdirty = false;
			isdirty = _rowheightprop.IfDirtyDoClean() || isdirty;
			isdirty = _eachrowheightprop.IfDirtyDoClean() || isdirty;

			if(isdirty || (_data == null ? 0 : _data.Count) > _rowheights_count)
			{
				FixRowHeights();
			}

			if(_data == null || _data.Count == 0)
			{
				lastindex = lastoffset = 0;
				return;
			}

			var mss = Math.Max(_spacing, _sepsize);

			var y = Size.Height - GetPadding().Bottom;

			var i = _data.Count-1;
			lastoffset = 0;
			while(i >= 0)
			{
				var b = _rowheights[i].height;
				if(i != _rowheights_count)
				{
					b += mss;
				}
				
				if(y == b)
				{
					lastindex = i;
					lastoffset = 0;
					return;
				}

				if(y > b)
				{
					y -= b;
					i--;
					continue;
				}

				lastindex = i;
				lastoffset = b - y;
				return;
			}

			lastoffset = lastindex = 0;

		}

		// Width of the scroll handle drawable, which is also the width of the strip reserved for
		// the scroll bar.
		int SB_GetCrossSize()
		{
			if(_handle == null)
			{
				return 0;
			}
			return _handle.Drawable.IntrinsicSize.Width;
		}

		// A touch that starts in the right-hand strip while the handle is shown is claimed for the
		// scroll bar and not passed to the flickable; other touches start flick tracking.
		public override void PreviewTouchStart(TouchStartEvent ev)
		{
			if(_noscroll)
			{
				base.PreviewTouchStart(ev);
				return;
			}
			if(_sbhandleshown && _handle != null)
			{
				if(ev.X - Location.X >= Size.Width - SB_GetCrossSize())
				{
					_scrollbartouch = true;
					_scrollbarpaged = false;
					return;
				}
			}
			_scrollbartouch = false;
			_flickable.TouchStart(ev);
		}
		
		// _scrollbarpaged marks a scroll bar touch that hit the track outside the handle and
		// paged, so later moves in that touch do not drag.
		bool _scrollbartouch;
		bool _scrollbarpaged;

		bool _cancelmove;
		
		// _ytouchoff holds the handle's top relative to the touch point; _handle_y and _handle_h
		// are the handle's position and height, written by ScrollPanel.SetHandlePosition in
		// OnLayout.
		int _ytouchoff;
		int _handle_y;
		int _handle_h;

		// For a scroll bar touch, grabbing the handle records the offset for dragging, while
		// touching above or below it pages up or down once. The event is blocked either way.
		public override void TouchStart(TouchStartEvent ev, Action cancelchildren)
		{
			if(_scrollbartouch)
			{
				if(ev.Y >= _handle_y && ev.Y < _handle_y + _handle_h)
				{
					_ytouchoff = _handle_y - ev.Y;
				}
				else if(ev.Y < _handle_y)
				{
					method_scroll_page_up();
					RunFlingAction();
					_scrollbarpaged = true;
				}
				else
				{
					method_scroll_page_down();
					RunFlingAction();
					_scrollbarpaged = true;
				}
				ev.Block = true;
			}
		}

		public override void PreviewTouchDone(TouchDoneEvent ev)
		{
			if(_noscroll)
			{
				base.PreviewTouchDone(ev);
				return;
			}
			if(!_scrollbartouch)
			{
				_flickable.TouchDone(ev);
			}
		}


		// Dragging the handle maps its top linearly onto the scroll range. Example: a view height
		// of 200 and a handle of 50 give 150 px of travel; content of 1000 gives a range of 800,
		// so a handle top at 75 scrolls to 400. Other moves ask the flickable whether to take over
		// from the children, which TouchMove then applies.
		public override void PreviewTouchMove(TouchMoveEvent ev)
		{
			if(_noscroll)
			{
				base.PreviewTouchMove(ev);
				return;
			}
			if(_scrollbartouch)
			{
				ev.Block = true;
				if(!_scrollbarpaged)
				{
					var maxdy = Size.Height - _handle_h;
					var dy = ev.Y + _ytouchoff - Location.Y;
					dy = Math.Min(Math.Max(0, dy), maxdy);
					int newy = (int)((double)dy / maxdy * (ScrollableTotalItemCount - ScrollableViewItemCount));
					
					if(newy >= ScrollableTotalItemCount - ScrollableViewItemCount)
					{
						newy = ScrollableTotalItemCount - ScrollableViewItemCount;
					}
					if(newy < 0)
					{
						newy = 0;
					}
					
					_flickable.ScrollTo(0, newy);
					RunFlingAction();
				}
				return;
			}
			_cancelmove = _flickable.CheckTouchMove(ev);
		}

		public override void TouchMove(TouchMoveEvent ev, Action cancelchildren)
		{
			if(_noscroll)
			{
				return;
			}
			if(_scrollbartouch)
			{
				return;
			}
			
			_flickable.DoTouchMove(ev);
			if(_cancelmove)
			{
				cancelchildren();
				ev.Block = true;
			}
		}

		// In Hover mode the handle is shown only while the pointer is over the list.
		public override void MouseEnter()
		{
			if(_scrollindicator == ScrollIndicator.Hover && !_noscroll)
			{
				_sbhandleshown = true;
				RequestLayout();
			}
			base.MouseEnter();
		}

		public override void MouseLeave()
		{
			if(_scrollindicator == ScrollIndicator.Hover && !_noscroll)
			{
				_sbhandleshown = false;
				RequestLayout();
			}
			base.MouseLeave();
		}

		// Walks rows from _scrollidx, starting at _yoffset, until the available height is filled,
		// creating rows from the template when _rows runs short and measuring each at its exact
		// cached height minus the scroll bar width. The row whose item is being dragged is hidden
		// and takes no space, the drag row is measured separately, and leftover rows are hidden.
		// The list reports its content height as its own height.
		protected override void OnMeasure(Mezz w, Mezz h, Rectangle clip)
		{
			int mss = Math.Max(_spacing, _sepsize);
			int spos = _yoffset;
			int cnt = _data == null ? 0 : _data.Count;
			int idx = _scrollidx;

			Padding pad = GetPadding();
			// Only horizontal padding applies to rows, because the top padding is already part of
			// _yoffset.
			pad = new Padding(0, pad.Left, 0, pad.Right);

			var maxh = h.Span;

			int scrollbarleftspace = 0;
			if(_scrollindicator != ScrollIndicator.Never)
			{
				if(_handle != null && !_noscroll)
				{
					scrollbarleftspace = SB_GetCrossSize();
				}
			}

			int ri = 0;
			while(spos < maxh)
			{
				if(idx >= cnt)
				{
					break;
				}
				
				if(ri >= _rows.Count)
				{
					var rowobject = _template.Instantiate();
					AddRow(rowobject.Scope, rowobject.Widget);
					_rows[_rows.Count - 1].ctx.Index = idx;
					_rows[_rows.Count - 1].ctx.Data = _data[idx];
				}

				int rowheight;
				if(idx != _dragidx)
				{
					_rows[ri].widget.HideOverride = false;
					rowheight = _rowheights[idx].height;
					Mezz.MeasureChild(_rows[ri].widget, pad, 
						LayoutSize.New(LayoutSize.Fill, LayoutSize.Fill), w, scrollbarleftspace, Mezz.Exactly(rowheight), 0, clip);
				}
				else
				{
					_rows[ri].widget.HideOverride = true;
					rowheight = 0;
				}
				
				if(ri != 0 && rowheight != 0)
				{
					rowheight += mss;
				}

				idx++;
				ri++;

				spos += rowheight;
			}

			if(_dragidx >= 0)
			{
				_dragrowchild.widget.HideOverride = false;
				var rowheight = _rowheights[_dragidx].height;
				Mezz.MeasureChild(_dragrowchild.widget, pad, 
						LayoutSize.New(LayoutSize.Fill, LayoutSize.Fill), w, scrollbarleftspace, Mezz.Exactly(rowheight), 0, clip);
				if(_dragidx != 0)
				{
					rowheight += mss;
				}
				spos += rowheight;
			}

			while(ri < _rows.Count)
			{
				_rows[ri++].widget.HideOverride = true;
			}

			SetMeasureSize(Mezz.Resolve(10, w), Mezz.Resolve(_scrollabletotalitemcount, h));
		}

		// Updates the flickable range from the final height and pulls the offset back when the
		// view now reaches past the end of the content. Rows are placed from _yoffset plus the
		// overscroll, each preceded by a separator centred in its gap, except the first visible
		// row. During a drag, rows between the origin and the drag position shift by the drag
		// row's height plus the gap, which gives the drop index, and the drag row is clamped to
		// the view. Finally the handle is shown or hidden and the clip set.
		protected override void OnLayout(int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
		{
			int mss = Math.Max(_spacing, _sepsize);

			base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			var pad = GetPadding();
			int ox = x+pad.Left;
			int scrollbarleftspace = 0;
			if(_handle != null && !_noscroll)
			{
				scrollbarleftspace = SB_GetCrossSize();
			}
			

			var oldscrollableviewitemcount = _scrollableviewitemcount;
			_scrollableviewitemcount = h;

			_flickable.SetRange(min_x:0, min_y:0, max_x:w-scrollbarleftspace, max_y:Math.Max(_scrollabletotalitemcount - h, 0));
			_flickable.SetBounceLimit(x:0, y:h / 2);

			// Example: content of 500, a view of 300 and an offset of 250 leave only 250 px
			// visible, so the list scrolls to 200; content shorter than the view scrolls to 0.
			if(_scrollabletotalitemcount - _scrolloffset < h && _scrolloffset != 0)
			{
				if(_scrollabletotalitemcount < h)
				{
					_flickable.ScrollTo(0, 0);
				}
				else
				{
					_flickable.ScrollTo(0, _scrollabletotalitemcount - h);
				}
				_scrolloffsetdirty = false;
				UpdatePosition();
			}

			if(oldscrollableviewitemcount != _scrollableviewitemcount)
			{
				_NotifyChanged();
			}

			var offy = _yoffset + _overy;


			int oy = offy;
			int cnt = _data == null ? 0 : _data.Count;
			int idx = _scrollidx;

			bool isfirstnotsepnode = true;

			_dragnewidx = -1;
			foreach(var row in _rows)
			{
				if(idx < cnt)
				{
					var rowheight = _rowheights[idx].height;
					if(isfirstnotsepnode || oy >= h)
					{
						isfirstnotsepnode = false;
						if(row.sepnode != null)
						{
							row.sepnode.Hide();
						}
					}
					else
					{
						if(row.sepnode != null)
						{
							// A separator thinner than the gap is centred in it: a gap of 6 and a
							// separator of 2 leave 2 px above it.
							int sepy = (mss - _sepsize) / 2;
							if(sepy < 0)
							{
								sepy = 0;
							}
							row.sepnode.Show(Nodes.Self, x, y + oy + sepy, w - scrollbarleftspace, _sepsize, BaseThickness);
						}
						oy += mss;
					}

					
					if(_dragidx >= 0)
					{
						if(idx != _dragidx)
						{

							// A row above the origin whose middle is at or below the drag row's
							// top moves down; the first such row is where the item lands.
							if(idx < _dragidx && (oy + (rowheight / 2)) >= _dragy)
							{

								row.widget.Layout(ox, _dragrowheight + mss + y + oy, w - pad.TotalWidth - scrollbarleftspace, rowheight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
								if(_dragnewidx == -1)
								{
									_dragnewidx = idx;
								}
							}
							else if(idx > _dragidx && (oy + (rowheight / 2)) <= _dragy + _dragrowheight)
							{

								row.widget.Layout(ox, y + oy - (_dragrowheight + mss), w - pad.TotalWidth - scrollbarleftspace, rowheight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
								_dragnewidx = idx;
								var nidx = idx+1;
								while(nidx < cnt && _rowheights[nidx].height == 0)
								{
									nidx++;
									_dragnewidx++;
								}
							}
							else
							{

								row.widget.Layout(ox, y + oy, w - pad.TotalWidth - scrollbarleftspace, rowheight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
							}
						}
					}
					else
					{
						row.widget.Layout(ox, y + oy, w - pad.TotalWidth - scrollbarleftspace, rowheight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
					}

					oy += rowheight;
				}
				else
				{
					if(row.sepnode != null)
					{
						row.sepnode.Hide();
					}
				}
				idx++;
			}

			// When no row was displaced, the item drops back at its origin.
			if(_dragnewidx == -1)
			{
				_dragnewidx = _dragidx;
			}

			if(_dragidx >= 0)
			{
				// The drag row may sit up to half its height above the top, or below the bottom,
				// only where more scrolling is possible in that direction; when the list cannot
				// scroll, it is kept within the content.
				int mindragoffsety;
				if(_scrolloffset == 0)
				{
					mindragoffsety = offy;
				}
				else
				{
					mindragoffsety = Math.Max(offy, -_dragrowoverlap);
				}
				int maxdragoffsety;
				if(IsScrollable)
				{
					maxdragoffsety = Size.Height - _dragrowheight;
					if(_scrolloffset != GetLastScrollOffset())
					{
						maxdragoffsety += _dragrowoverlap;
					}
				}
				else
				{
					maxdragoffsety = _scrollabletotalitemcount - _dragrowheight;
				}

				int dy = _dragy;
				if(dy < mindragoffsety)
				{
					dy = mindragoffsety;
				}
				else if(dy > maxdragoffsety)
				{
					dy = maxdragoffsety;
				}

				_dragrowchild.widget.Layout(ox, y + dy, 
					w - pad.TotalWidth - scrollbarleftspace, 
					_dragrowchild.widget.MeasuredHeight, 
					scrolledx, scrolledy, 
					clipx, clipy, clipw, cliph);
			}

			EnsureSelfNode();

			Rectangle scissor;
			// With noscroll nothing is clipped and the handle is hidden; otherwise drawing is
			// clipped to the list's rectangle.
			if(_noscroll)
			{
				scissor = Rectangle.All;
				if(_handle != null)
				{
					_handle.Hide();
				}
			}
			else
			{
				// Always shows the handle at all times; Hover shows it only while the content is
				// taller than the view.
				if(_scrollindicator == ScrollIndicator.Always || (_sbhandleshown && _scrollabletotalitemcount > _scrollableviewitemcount))
				{
					ScrollPanel.SetHandlePosition(SB_GetCrossSize(), _handle, BaseThickness, Nodes.Self, _scrollabletotalitemcount, _scrollableviewitemcount, true, _scrolloffset, _overy, h / 2, x, y, w, h, out _handle_y, out _handle_h);
				}
				else
				{
					if(_handle != null)
					{
						_handle.Hide();
					}
				}
				scissor = new Rectangle(x, y, w, h);
			}

			if(Nodes.Self.Scissor != scissor)
			{
				Nodes.Self.Scissor = scissor;
				Nodes.Self.MarkDirty();
			}
		}

		// When selectionobject is set, the item is placed in the scope and the property is
		// re-evaluated to give the object the selection stores; otherwise the item itself is used.
		private object ConvertSelectionObject(object o)
		{
			if(_selectionobjectprop.IsSet)
			{
				_listscope.Set("selectionobject", o);
				_selectionobjectprop.ClearCache();
				
				return _selectionobjectprop.Value;
			}
			return o;
		}

		public void SelectionClick(Selection selection, object o, string type)
		{
			o = ConvertSelectionObject(o);
			selection.Toggle(o, type);
			selection.LastObject = o;
			
		}
		// Applies a range selection: every item from the last clicked object to this one, both
		// ends included, is added or removed together. Items are removed when this object was
		// already selected and added otherwise. With no previous object, or the same one, it acts
		// as a single toggle. Items are compared by reference after ConvertSelectionObject.
		public void SelectionClickRange(Selection selection, object o, string type)
		{
			var o2 = ConvertSelectionObject(o);
			var o1 = selection.LastObject;

			if(o1 == null || o2 == o1)
			{
				selection.Toggle(o2, type);
				selection.LastObject = o2;
				return;
			}

			selection.LastObject = o2;

			bool searching = true;
			int i = 0;
			var wasselected = selection.Contains(o2);

			while(i < _data.Count)
			{
				var currento = ConvertSelectionObject(_data[i++]);
				if(searching)
				{
					if(currento == o1)
					{
						searching = false;
						if(wasselected)
						{
							selection.Remove(currento);
						}
						else
						{
							selection.Add(currento, type);
						}
						
						// The swap makes o1 the endpoint still to be found, so the loop stops at
						// whichever end comes second in data order.
						var t = o1;
						o1 = o2;
						o2 = t;
					}
					else if(currento == o2)
					{
						searching = false;
						if(wasselected)
						{
							selection.Remove(currento);
						}
						else
						{
							selection.Add(currento, type);
						}
					}
				}
				else
				{
					if(wasselected)
					{
						selection.Remove(currento);
					}
					else
					{
						selection.Add(currento, type);
					}

					if(currento == o1)
					{
						break;
					}
				}
			}
		}


		// One cached height entry of _rowheights.
		class _RowHeightInfo
		{
			public int height;
			public int accumulated_height;
		}
	}
}
