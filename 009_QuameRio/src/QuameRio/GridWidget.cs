/*
 * Shows a data source as a scrolling grid of cells built from a template, and reuses only enough
 * cell widgets to cover the view. A Flickable turns touch, wheel and scrollbar input into a pixel
 * offset. ev_flickable_changed stores that offset, and _Update then calls UpdatePosition, which
 * splits it into the first visible item index and a sub-row offset. SetScrollPosition then rotates
 * the cells so their indices and data follow. OnMeasure sizes cells through ComputeCellInfo and
 * creates them on demand, while OnLayout sets the scroll range, places the cells and positions the
 * scrollbar handle. Selection clicks map each item through the optional selectionobject property
 * before they change the Selection.
 */
using System;

using System.Collections.Generic;



using D = QuameRio;

namespace QuameRio {
	[ZendazoObject("grid", ScopeNoDepsVariables = new string[] { "selectionobject" })]
	public class GridWidget : RawContainer {
		private Flickable _flickable;
		private bool _sbhandleshown;
		// Gap between cells on both axes. ComputeCellInfo sets it to a twelfth of each cell's
		// share of the wrapping side.
		private int _cellspace;
		// Cell extent along the wrapping axis, which is the width when vertical and the height
		// when horizontal. The extent along the scrolling axis is derived in _cellothersize.
		private int _cellsize;
		// Cells per row when vertical, or per column when horizontal. GetContentScrollSize and
		// method_scroll_to_index divide by it, so it starts at 1 rather than 0.
		private int _cellwrapcount = 1;
		private IDataSource _data;
		// Last value written to _centerposition. -1 makes the next _UpdateCenterPosition write a
		// value.
		private int _lastcenterposition = -1;
		// Holds the data source again when it also implements ICenterPosition, and null otherwise.
		private ICenterPosition _centerposition;
		private IScope _gridscope;
		private Template<GridCellTemplateInstance> _template;
		// Live cell widgets, kept in ctx.Index order so the first entry is the first shown item.
		// SetScrollPosition rotates entries instead of creating new ones.
		private readonly List<GridChildProperties> _cells = new List<GridChildProperties>();
		// Extent of the view in pixels along the scrolling axis, set in OnLayout. It is -1 until
		// the first layout.
		private int _scrollableviewitemcount = -1;
		// Content extent along the scrolling axis from GetContentScrollSize, so it is in pixels
		// rather than items.
		private int _scrollabletotalitemcount = -1;
		private string _handlename;
		private DrawNode _handle;
		private StringZendazoProperty _handleprop;
		// -1 lets ComputeCellInfo pick the count from the available space. The wrapcellcount
		// property overrides it.
		private int _requested_wrap_count = -1;
		private ScrollIndicator _scrollindicator;
		// Cell width divided by cell height, in both orientations (see _cellothersize).
		private double _cellsizeratio = 1.0;
		private bool _vertical;
		private ReferenceObjectZendazoProperty<object> _selectionobjectprop;
		private DataSourceZendazoProperty _dataprop;
		// Data index of the first shown cell. UpdatePosition always sets it to a whole row start,
		// rownum * _cellwrapcount.
		private int _scrollidx;
		private int _scrolloffset;
		// Set by ev_flickable_changed, so the new offset is turned into cell positions during the
		// next _Update rather than inside the Flickable callback.
		private bool _scrolloffsetdirty;

		[ZendazoConstructor]
		public GridWidget (Engine engine, LoadContext loadcontext, IScope scope) : base(engine, loadcontext, "grid") {
			_gridscope = scope;
			// Scrolling is x-only by default. The orientation setter switches it to y.
			_flickable = new Flickable(engine, this, false);
			_flickable.EnableScrolling(true, false);
			_flickable.Changed += ev_flickable_changed;
			// A fast fling runs the flingaction, as do scrollbar paging and dragging.
			_flickable.FastFling += (a, b) => RunFlingAction();
		}

		[ZendazoChildObject("cell", Count = ChildCount.One)]
		public void AddCellTemplate (Template<GridCellTemplateInstance> template) {
			_template = template;
		}

		private void RunFlingAction () {
			if (FlingAction != null) {
				FlingAction.CreateScope().Run();
			}
		}

		public event ScrollableItemCountChangedHandler ScrollableViewItemCountChanged;

		// Returns the current Size along the scrolling axis, not a count of items.
		public int ScrollableViewItemCount {
			get {
				return _GetScrollingSide(Size);
			}
		}

		// Raises the event only when the scrolling-side length differs from the cached one.
		private void OnScrollableViewItemCountChanged () {
			int sv = _GetScrollingSide(Size);
			if (sv != _scrollableviewitemcount) {
				_scrollableviewitemcount = sv;
				if (ScrollableViewItemCountChanged != null) {
					ScrollableViewItemCountChanged();
				}
			}
		}

		// When vertical, cells wrap across the width and scroll along the height. These four
		// helpers pick the matching side of a size or a padding.
		int _GetWrappingSide (Size sz) {
			return _vertical ? sz.Width : sz.Height;
		}

		int _GetScrollingSide (Size sz) {
			return _vertical ? sz.Height : sz.Width;
		}

		int _GetWrappingSide (Padding p) {
			return _vertical ? p.TotalWidth : p.TotalHeight;
		}

		int _GetScrollingSide (Padding p) {
			return _vertical ? p.TotalHeight : p.TotalWidth;
		}

		public event ScrollableItemCountChangedHandler ScrollableTotalItemCountChanged;

		public int ScrollableTotalItemCount {
			get {
				return _scrollabletotalitemcount;
			}
		}

		protected override bool NeedsHitTest {
			get {
				return true;
			}
		}

		// Chooses the cells per row, the cell size and the gap from the wrapping side minus
		// padding. With an explicit count n, the gap is a twelfth of each share. For example, 600
		// px free and n = 3 give shares of 200, a gap of 16 and a cell size of (600 - 2*16) / 3 =
		// 189.
		private void ComputeCellInfo (Size sz) {
			Padding p = GetPadding();

			int datacount = _data == null ? 0 : _data.Count;

			if (_requested_wrap_count != -1) {
				_cellwrapcount = _requested_wrap_count;
				int cellotherspace = (_GetWrappingSide(sz) - _GetWrappingSide(p)) / _cellwrapcount;
				_cellspace = cellotherspace / 12;
				_cellsize = (_GetWrappingSide(sz) - _GetWrappingSide(p) - (_cellwrapcount - 1) * _cellspace) / _cellwrapcount;
			} else {
				// With no data every value is reset, so the layout maths yields zero-sized cells.
				if (datacount == 0) {
					_cellwrapcount = 1;
					_cellspace = 0;
					_cellsize = 0;
				} else {
					// Starts at three per row and adds one until each share is within a limit that
					// grows by 40 per extra cell. With 1000 px free: 333 > 200 at 3, 250 > 240 at
					// 4, and 200 <= 280 at 5. That gives a gap of 16 and a cell size of (1000 -
					// 64) / 5 = 187.
					_cellwrapcount = 3;
					int cellotherspace;

					while (true) {
						cellotherspace = (_GetWrappingSide(sz) - _GetWrappingSide(p)) / _cellwrapcount;

						if (cellotherspace <= (200 + ((_cellwrapcount - 3) * 40))) {
							break;
						}

						++_cellwrapcount;
					}

					_cellspace = cellotherspace / 12;
					_cellsize = (_GetWrappingSide(sz) - _GetWrappingSide(p) - (_cellwrapcount - 1) * _cellspace) / _cellwrapcount;
				}
			}
		}

		// Length of the content along the scrolling axis: whole rows times the pitch, minus the
		// trailing gap, plus the wrapping-side padding. Ten items at three per row with a pitch of
		// 100 + 8 give 4 * 108 - 8 = 424, plus padding. It relies on _cellwrapcount from the last
		// ComputeCellInfo.
		private int GetContentScrollSize () {
			Padding p = GetPadding();

			int datacount = _data == null ? 0 : _data.Count;

			if (datacount == 0) {
				return 0;
			}

			return (int) Math.Ceiling((double) datacount / _cellwrapcount) * (_cellothersize + _cellspace) - _cellspace + _GetWrappingSide(p);
		}

		[ZendazoProperty("scrollhandle", Type = typeof(string))]
		public object __handleprop {
			set {
				_handleprop.Set(this, value);
			}
		}

		[ZendazoProperty("wrapcellcount", Required = true)]
		public int __requested_wrap_count {
			set {
				_requested_wrap_count = value;
			}
		}

		// Cell extent along the scrolling axis. With ratio 2 and cell size 100, cells are 50 px
		// tall when vertical and 200 px wide when horizontal, so the ratio is width over height
		// either way.
		private int _cellothersize {
			get {
				if (_vertical) {
					return (int) (_cellsize / _cellsizeratio);
				} else {
					return (int) (_cellsize * _cellsizeratio);
				}
			}
		}

		[ZendazoProperty("cellsizeratio")]
		public double __cellsizeratio {
			set {
				_cellsizeratio = value;
			}
		}

		[ZendazoProperty("scrollindicator")]
		public string __scrollindicator {
			// Accepts never, always or hover in any letter case and throws on anything else.
			// always also marks the handle as shown at once, while hover leaves that to MouseEnter
			// and MouseLeave.
			set {
				if (value.ToLower() == "never") {
					_scrollindicator = ScrollIndicator.Never;
				} else if (value.ToLower() == "always") {
					_scrollindicator = ScrollIndicator.Always;
				} else if (value.ToLower() == "hover") {
					_scrollindicator = ScrollIndicator.Hover;
				} else {
					throw new Exception("invalid scrollindicator value: " + value);
				}

				if (_scrollindicator == ScrollIndicator.Always) {
					_sbhandleshown = true;
				}
			}
		}

		[ZendazoProperty("orientation")]
		public string _orientation {
			set {
				// vertical switches the Flickable to the y axis. horizontal keeps the x-only setup
				// from the constructor.
				if (value.Trim().ToLower() == "vertical") {
					_flickable.EnableScrolling(false, true);
					_vertical = true;
				} else if (value.Trim().ToLower() == "horizontal") {
					// ignore
				} else {
					throw new Exception("orientation property must be horizontal or vertical");
				}
			}
		}

		[ZendazoProperty("flingaction")]
		public IAction FlingAction {
			get;
			set;
		}

		[ZendazoProperty("disablebounce")]
		public bool _disablebounce {
			get;
			set;
		}

		private bool _cancelmove;

		[ZendazoProperty("selectionobject")]
		public object _selectionobjecteq {
			set {
				// The value is read back in ConvertSelectionObject after each item is placed in
				// the grid scope as selectionobject.
				_selectionobjectprop.Set(this, value);
			}
		}

		[ZendazoProperty("data")]
		public object _datasourceeq {
			set {
				_dataprop.Set(this, value);
			}
		}

		public IDataSource property_data {
			get {
				return _data;
			}
		}

		// The data source reported a change, so every cell is rebound to its index and the grid is
		// laid out again.
		private void evc_datachanged (IDataSource d) {
			RefreshCellIndexAndData();
			RequestLayout();
		}

		protected override void _Update () {
			base._Update();

			// Removes the old source's Changed handler first, so a replaced source no longer
			// drives this grid. A new source also resets and pushes the center position.
			if (_dataprop.IfDirtyDoClean()) {
				if (_data != null) {
					_data.Changed -= evc_datachanged;
				}

				if (_dataprop.Value == null) {
					_data = null;
					_centerposition = null;
				} else {
					_data = _dataprop.Value;
					_centerposition = _data as ICenterPosition;
					_lastcenterposition = -1;
					_UpdateCenterPosition();

					if (_data != null) {
						_data.Changed += evc_datachanged;
					}
				}

				RefreshCellIndexAndData();
				RequestLayout();
			}

			// Rebuilds the handle draw node only when its name changes, and passes the old node to
			// CreateHelper.
			if (_handleprop.IfDirtyDoClean()) {
				string cn = _handleprop.Value;

				if (cn != _handlename) {
					_handlename = cn;
					_handle = DrawNode.CreateHelper(this, D.Drawable.Parse(_loadcontext, cn), State, _handle, Nodes.Self);
					RequestLayout();
				}
			}
			// Applies the offset stored by ev_flickable_changed.
			if (_scrolloffsetdirty) {
				_scrolloffsetdirty = false;
				UpdatePosition();
			}
		}

		protected override void OnStylePropertyChanged () {
			base.OnStylePropertyChanged();

			// The style's scrollbar handle applies only when no explicit scrollhandle was given.
			if (!_handleprop.IsSet) {
				string cn = Style.GetScrollBarHandle(_styleproperty.Value, State);

				if (cn != _handlename) {
					_handlename = cn;
					_handle = DrawNode.CreateHelper(this, D.Drawable.Parse(_loadcontext, cn), State, _handle, Nodes.Self);
					RequestLayout();
				}
			}

			RequestLayout();
		}

		public void method_scroll_to_start () {
			_flickable.ScrollTo(0, 0);
		}

		public void method_scroll_to_end () {
			// Scrolls so the end of the content meets the end of the view. Content 1000 and view
			// 400 give 600; content shorter than the view gives 0.
			int pos = Math.Max(0, ScrollableTotalItemCount - _GetScrollingSide(Size));
			_flickable.ScrollTo(_vertical ? 0 : pos, _vertical ? pos : 0);
		}

		public void method_scroll_page_down () {
			// Moves forward by one view length, capped at the last offset. Offset 100, view 400
			// and content 1000 give min(500, 600) = 500.
			int pos = Math.Max(0, Math.Min(_scrolloffset + _GetScrollingSide(Size), ScrollableTotalItemCount - _GetScrollingSide(Size)));
			_flickable.SmoothScrollTo(_vertical ? 0 : pos, _vertical ? pos : 0);
		}

		public void method_scroll_page_up () {
			int pos = Math.Max(0, _scrolloffset - _GetScrollingSide(Size));
			_flickable.SmoothScrollTo(_vertical ? 0 : pos, _vertical ? pos : 0);
		}

		public void method_scroll_to_index (int idx) {
			// Scrolls so the row holding idx starts the view. idx 7 at three per row is row 2, so
			// with a pitch of 108 the target is 216, capped at the last offset.
			int row = (int) Math.Floor((double) idx / _cellwrapcount);

			int pos;

			if (row == 0) {
				pos = 0;
			} else {
				pos = Math.Max(0, Math.Min(row * (_cellothersize + _cellspace), ScrollableTotalItemCount - _GetScrollingSide(Size)));
			}

			_flickable.SmoothScrollTo(_vertical ? 0 : pos, _vertical ? pos : 0);
		}

		// The negated pixel amount of the first shown row that lies before the view, so it is zero
		// or below.
		private int _subscrolloffset;
		// Flickable overscroll with its sign flipped. It is added to cell positions so the cells
		// follow a bounce.
		private int _overscroll;

		public int property_scroll_index {
			get {
				// Once more than half of the first row has scrolled out, reports the first index
				// of the next row, if that row exists. For example, a row height of 100 and
				// _subscrolloffset -60 give _scrollidx + _cellwrapcount.
				if (-_subscrolloffset > _cellothersize / 2 && _scrollidx + _cellwrapcount < _data.Count) {
					return _scrollidx + _cellwrapcount;
				} else {
					return _scrollidx;
				}
			}
		}

		public int property_scroll_position {
			get {
				return _vertical ? _flickable.Position.Y : _flickable.Position.X;
			}
			set {
				if (_vertical) {
					_flickable.ScrollTo(0, value);
				} else {
					_flickable.ScrollTo(value, 0);
				}
			}
		}

		private void AddCell (IScope scope, Widget c) {
			// The first index is the cell's position in the list; callers overwrite it right
			// after. The context is also exposed to the cell's template scope as ctx.
			var ctx = new GridCellItemCtx(_loadcontext.ZendazoContext, _cells.Count, this);

			var cp = new GridChildProperties {
				widget = c,
				ctx = ctx,
				scope = scope,
			};
			c.ChildProperties = cp;
			AddChild(c);

			_cells.Add(cp);

			scope.Set("ctx", ctx);
		}

		// Reads the offset and overscroll along the active axis. Unchanged values return early;
		// otherwise the widget is marked dirty so _Update repositions the cells.
		private void ev_flickable_changed () {
			int scrolloffset;
			int overscroll;

			if (_vertical) {
				_flickable.GetY(out scrolloffset, out overscroll);
			} else {
				_flickable.GetX(out scrolloffset, out overscroll);
			}

			overscroll = -overscroll;

			if (scrolloffset == _scrolloffset && _overscroll == overscroll) {
				return;
			}

			_scrolloffset = scrolloffset;
			_overscroll = overscroll;
			_scrolloffsetdirty = true;
			Dirty();

			if (ScrollableViewItemCountChanged != null) {
				ScrollableViewItemCountChanged();
			}
		}

		private void UpdatePosition () {
			// Clamps the offset into [0, content - view]. When the content is shorter than the
			// view, the lower clamp wins.
			int sv = ScrollableTotalItemCount - _GetScrollingSide(Size);

			if (_scrolloffset > sv) {
				_scrolloffset = sv;
			}

			if (_scrolloffset < 0) {
				_scrolloffset = 0;
			}

			if (_scrolloffset == 0) {
				SetScrollPosition(0, 0);
				return;
			}

			Padding p = GetPadding();

			int scprs;

			if (_vertical) {
				scprs = _scrolloffset - p.Top;
			} else {
				scprs = _scrolloffset - p.Left;
			}

			// After the leading padding is removed, splits the offset into a row and the pixels of
			// that row already passed. With offset 250, top padding 10 and pitch 108, 240 / 108
			// floors to row 2. The remainder is 250 - 216 = 34, so the first index is 2 *
			// _cellwrapcount at sub-offset -34.
			int rownum = (int) Math.Floor((double) scprs / (_cellothersize + _cellspace));

			if (rownum < 0) {
				rownum = 0;
			}

			int subscrolloffset;

			if (_vertical) {
				subscrolloffset = scprs + p.Top - rownum * (_cellothersize + _cellspace);
			} else {
				subscrolloffset = scprs + p.Left - rownum * (_cellothersize + _cellspace);
			}

			SetScrollPosition(rownum * _cellwrapcount, -subscrolloffset);
		}

		// Moves the cells to start at idx while reusing as many bound cells as it can. When
		// needfill is true the cells already line up and the full rebind below is skipped.
		private void SetScrollPosition (int idx, int subscrolloffset) {
			_scrollidx = idx;
			_loadcontext.ZendazoContext.NotifyChanged(this);
			_UpdateCenterPosition();

			bool needfill = false;

			if (_cells.Count == 0 || _cells[0].ctx.Index == idx) {
				needfill = true;
			} else if (idx < _cells[0].ctx.Index) {
				// Scrolling back by fewer than the cell count moves the last cell to the front,
				// with the index before the current first, until idx leads. Cells 6 to 14 (nine
				// cells) and idx 3 take three moves, leaving 3 to 11 with six cells untouched.
				if (idx + _cells.Count > _cells[0].ctx.Index) {
					while (_cells[0].ctx.Index != idx) {
						GridChildProperties cp = _cells[_cells.Count - 1];
						int index = _cells[0].ctx.Index - 1;

						cp.ctx.Index = index;
						cp.ctx.Data = _data != null && index < _data.Count ? _data[index] : null;

						_cells.RemoveAt(_cells.Count - 1);
						_cells.Insert(0, cp);
					}

					needfill = true;
				}
			} else if (idx < _cells[_cells.Count - 1].ctx.Index) {
				while (_cells[0].ctx.Index != idx) {
					GridChildProperties cp = _cells[0];
					int index = _cells[_cells.Count - 1].ctx.Index + 1;

					cp.ctx.Index = index;
					cp.ctx.Data = _data != null && index < _data.Count ? _data[index] : null;

					_cells.RemoveAt(0);
					_cells.Add(cp);
				}

				needfill = true;
			}

			// Any larger jump rebinds every cell to consecutive indices from idx. Data is fetched
			// only where a cell's index changed, and indices past the end of the data get null.
			if (!needfill) {
				int c = 0;

				while (c < _cells.Count) {
					GridChildProperties cp = _cells[c++];

					if (cp.ctx.Index != idx) {
						cp.ctx.Index = idx;
						cp.ctx.Data = _data != null && idx < _data.Count ? _data[idx] : null;
					}

					++idx;
				}
			}

			_subscrolloffset = subscrolloffset;

			RequestLayout();
		}

		// Rebinds each cell to the data at its current index, or to null when no source is set or
		// the index is past the end. The indices themselves do not move.
		private void RefreshCellIndexAndData () {
			int c = 0;

			while (c < _cells.Count) {
				GridChildProperties cp = _cells[c++];

				if (_data == null) {
					cp.ctx.Data = null;
				} else {
					if (cp.ctx.Data != null) {
						if (cp.ctx.Index < _data.Count) {
							cp.ctx.Data = _data[cp.ctx.Index];
						} else {
							cp.ctx.Data = null;
						}
					} else {
						if (cp.ctx.Index < _data.Count) {
							cp.ctx.Data = _data[cp.ctx.Index];
						}
					}
				}
			}
		}

		// Tells an ICenterPosition source which item sits mid-view. Cells per row and rows per
		// view length are rounded up, capped by the item count, and half of that is added to the
		// first index. Width 600 with cell 189 and gap 16 gives 3, and height 400 with pitch 108
		// gives 4. That makes twelve visible and a center of _scrollidx + 6. The value is written
		// only when it changes.
		private void _UpdateCenterPosition () {
			if (_centerposition != null) {
				int datacount = _data == null ? 0 : _data.Count;
				int wrappable = (int) Math.Ceiling((double) _GetWrappingSide(Size) / (_cellsize + _cellspace));
				int scrollable = (int) Math.Ceiling((double) _GetScrollingSide(Size) / (_cellothersize + _cellspace));
				int visible = Math.Min(datacount, wrappable * scrollable);

				int presentingidx = _scrollidx + visible / 2;

				if (_lastcenterposition != presentingidx) {
					_centerposition.CenterPosition = presentingidx;
					_lastcenterposition = presentingidx;
				}
			}
		}

		// Sends wheel deltas to the Flickable, then zeroes the consumed delta and marks it
		// handled.
		public override void MouseWheel (MouseWheelEvent ev) {
			if (_vertical) {
				if (ev.HandledVertical) {
					return;
				}

				double d = -ev.VerticalLines;

				// With bounce disabled, a delta that pushes past the start or end returns without
				// being handled.
				if (_disablebounce && _flickable.YIsAtStart && d > 0) {
					return;
				}

				if (_disablebounce && _flickable.YIsAtEnd && d < 0) {
					return;
				}

				// Pixel deltas pass through unchanged. Line deltas move a third of a row pitch per
				// line, so 3 lines with pitch 108 give d = -3 and a swipe of -108.
				int vy2 = ev.IsPixels ? (int) d : (int) (d * (_cellothersize + _cellspace) / 3);

				_flickable.Swipe(0, vy2, ev.Phase);
				ev.VerticalLines = 0;
				ev.HandledVertical = true;
			} else {
				double d;

				// Events with a phase use their horizontal delta. Without one, the vertical wheel
				// scrolls the horizontal grid.
				if (ev.Phase != null) {
					if (ev.HandledHorizontal) {
						return;
					}

					d = -ev.HorizontalLines;

					if (_disablebounce && _flickable.XIsAtStart && d > 0) {
						return;
					}

					if (_disablebounce && _flickable.XIsAtEnd && d < 0) {
						return;
					}

					ev.HorizontalLines = 0;
					ev.HandledHorizontal = true;
				} else {
					if (ev.HandledVertical) {
						return;
					}

					d = -ev.VerticalLines;

					if (_disablebounce && _flickable.XIsAtStart && d > 0) {
						return;
					}

					if (_disablebounce && _flickable.XIsAtEnd && d < 0) {
						return;
					}

					ev.VerticalLines = 0;
					ev.HandledVertical = true;
				}

				int vx2 = ev.IsPixels ? (int) d : (int) (d * (_cellothersize + _cellspace) / 3);

				_flickable.Swipe(vx2, 0, ev.Phase);
			}
		}

		// Thickness of the handle drawable across the scrolling axis, which OnMeasure reserves
		// beside the cells. It is 0 when there is no handle.
		private int SB_GetCrossSize () {
			if (_handle == null) {
				return 0;
			}

			return _vertical ? _handle.Drawable.IntrinsicSize.Width : _handle.Drawable.IntrinsicSize.Height;
		}

		// True while the current touch began in the handle strip, so the touch bypasses the
		// Flickable.
		private bool _scrollbartouch;
		// Set when the touch paged instead of grabbing the handle, so later moves do not drag.
		private bool _scrollbarpaged;
		private int _sbtouchoff;
		// _handle_pos and _handle_size are filled by SetHandlePosition in OnLayout and read by the
		// touch handlers.
		private int _handle_pos;
		private int _handle_size;

		public override void PreviewTouchStart (TouchStartEvent ev) {
			// A touch in the strip as wide as the handle, at the right edge when vertical or the
			// bottom edge when horizontal, goes to the scrollbar. Any other touch resets the flags
			// and starts Flickable tracking.
			if (_sbhandleshown && _handle != null) {
				// interacting with scrollbar
				if ((_vertical && ev.X - Location.X >= Size.Width - SB_GetCrossSize()) || (!_vertical && ev.Y - Location.Y >= Size.Height - SB_GetCrossSize())) {
					_scrollbartouch = true;
					_scrollbarpaged = false;

					return;
				}
			}

			_scrollbartouch = false;
			_cancelmove = false;

			_flickable.TouchStart(ev);
		}

		public override void TouchStart (TouchStartEvent ev, Action cancelchildren) {
			// A touch on the handle records its distance from the handle start for dragging. A
			// touch before or after the handle pages once toward it. The event is blocked either
			// way.
			if (_scrollbartouch) {
				int pos = _vertical ? ev.Y : ev.X;

				if (pos >= _handle_pos && pos < _handle_pos + _handle_size) {
					_sbtouchoff = _handle_pos - pos;
				} else if (pos < _handle_pos) {
					method_scroll_page_up();
					RunFlingAction();
					_scrollbarpaged = true;
				} else {
					method_scroll_page_down();
					RunFlingAction();
					_scrollbarpaged = true;
				}

				ev.Block = true;
			}
		}

		public override void PreviewTouchDone (TouchDoneEvent ev) {
			if (!_scrollbartouch) {
				_flickable.TouchDone(ev);
			}
		}

		public override void PreviewTouchMove (TouchMoveEvent ev) {
			if (!_scrollbartouch) {
				// _cancelmove latches once the Flickable reports a move and stays set until the
				// next touch start.
				_cancelmove = _cancelmove || _flickable.CheckTouchMove(ev);
			}
		}

		public override void TouchMove (TouchMoveEvent ev, Action cancelchildren) {
			if (_scrollbartouch) {
				ev.Block = true;

				if (!_scrollbarpaged) {
					// Maps the handle's leading edge onto the track, which is the view length
					// minus the handle size, and that fraction onto the scroll range. With view
					// 400, handle 100, edge at 150 and content 1000, the result is 0.5 * (1000 -
					// 400) = 300.
					int totalsize = _GetScrollingSide(Size) - _handle_size;
					int posrel;

					if (_vertical) {
						posrel = ev.Y + _sbtouchoff - Location.Y;
					} else {
						posrel = ev.X + _sbtouchoff - Location.X;
					}

					posrel = Math.Min(Math.Max(0, posrel), totalsize);
					int scrolloffset = (int) ((double) posrel / totalsize * (ScrollableTotalItemCount - ScrollableViewItemCount));

					if (scrolloffset >= ScrollableTotalItemCount - (ScrollableViewItemCount)) {
						scrolloffset = ScrollableTotalItemCount - ScrollableViewItemCount;
					}

					if (scrolloffset < 0) {
						scrolloffset = 0;
					}

					if (_vertical) {
						_flickable.ScrollTo(0, scrolloffset);
					} else {
						_flickable.ScrollTo(scrolloffset, 0);
					}

					RunFlingAction();
				}
			} else {
				_flickable.DoTouchMove(ev);

				// Once the latch is set, children are cancelled and the move is blocked.
				if (_cancelmove) {
					cancelchildren();
					ev.Block = true;
				}
			}
		}

		public override void MouseEnter () {
			// In hover mode the handle shows only while the pointer is over the grid.
			if (_scrollindicator == ScrollIndicator.Hover) {
				_sbhandleshown = true;
				RequestLayout();
			}

			base.MouseEnter();
		}

		public override void MouseLeave () {
			if (_scrollindicator == ScrollIndicator.Hover) {
				_sbhandleshown = false;
				RequestLayout();
			}

			base.MouseLeave();
		}

		// Measures cells in display order from the first cell's index. A cursor walks along the
		// scrolling axis from the sub-row offset until it passes the view or the data runs out.
		// Cells are instantiated from the template when the walk outruns _cells, and each is
		// measured at exactly _cellsize by _cellothersize. Cells left over are hidden.
		protected override void OnMeasure (Mezz w, Mezz h, Rectangle clip) {
			var p = new Padding();

			int datacount = _data == null ? 0 : _data.Count;

			int cellindex = _cells.Count == 0 ? 0 : _cells[0].ctx.property_index;

			int wrapmax = 0;
			int scrollmax = 0;

			int c = 0;

			if (_vertical) {
				// The handle thickness is subtracted from the wrapping side, so cells do not sit
				// under the scrollbar.
				ComputeCellInfo(new Size(w.Span - SB_GetCrossSize(), h.Span));

				int cx = _subscrolloffset + _overscroll + _cellspace;

				int viewheight = h.Span;

				int i = 0;

				while (cx < viewheight && cellindex < datacount) {
					// i counts cells in the current row. A full row advances the cursor by one
					// pitch without consuming a cell.
					if (i == _cellwrapcount) {
						i = 0;
						cx += _cellothersize + _cellspace;
						++scrollmax;
					} else {
						if (c >= _cells.Count) {
							GridCellTemplateInstance gcti = _template.Instantiate();
							AddCell(gcti.Scope, gcti.Widget);

							_cells[_cells.Count - 1].ctx.Index = cellindex;
							_cells[_cells.Count - 1].ctx.Data = _data[cellindex];
						}

						_cells[c].widget.HideOverride = false;
						Mezz.MeasureChild(_cells[c].widget, p, LayoutSize.New(LayoutSize.Fill, LayoutSize.Fill), Mezz.Exactly(_cellsize), 0, Mezz.Exactly(_cellothersize), 0, clip);
						++c;
						++cellindex;
						++i;

						wrapmax = Math.Max(i, wrapmax);
					}
				}
			} else {
				ComputeCellInfo(new Size(w.Span, h.Span - SB_GetCrossSize()));

				int cx = _subscrolloffset + _overscroll + _cellspace;

				int viewwidth = w.Span;

				int i = 0;

				while (cx < viewwidth && cellindex < datacount) {
					if (i == _cellwrapcount) {
						i = 0;
						cx += _cellothersize + _cellspace;
						++scrollmax;
					} else {
						if (c >= _cells.Count) {
							GridCellTemplateInstance gcti = _template.Instantiate();
							AddCell(gcti.Scope, gcti.Widget);

							_cells[_cells.Count - 1].ctx.Index = cellindex;
							_cells[_cells.Count - 1].ctx.Data = _data[cellindex];
						}

						_cells[c].widget.HideOverride = false;
						Mezz.MeasureChild(_cells[c].widget, p, LayoutSize.New(LayoutSize.Fill, LayoutSize.Fill), Mezz.Exactly(_cellothersize), 0, Mezz.Exactly(_cellsize), 0, clip);
						++c;
						++cellindex;
						++i;

						wrapmax = Math.Max(i, wrapmax);
					}
				}
			}

			while (c < _cells.Count) {
				_cells[c++].widget.HideOverride = true;
			}

			// The inner size is the cells plus the inner gaps plus one gap on each side. Three
			// columns of 189 with a gap of 16 give 3 * 189 + 2 * 16 + 32 = 631.
			int innerwidth, innerheight;

			if (_vertical) {
				innerwidth = wrapmax * _cellsize + (wrapmax - 1) * _cellspace + _cellspace * 2;
				innerheight = scrollmax * _cellothersize + (scrollmax - 1) * _cellspace + _cellspace * 2;
			} else {
				innerwidth = scrollmax * _cellothersize + (scrollmax - 1) * _cellspace + _cellspace * 2;
				innerheight = wrapmax * _cellsize + (wrapmax - 1) * _cellspace + _cellspace * 2;
			}

			if (_handle != null) {
				if (_vertical) {
					SetMeasureSize(Mezz.Resolve(innerwidth + SB_GetCrossSize(), w), Mezz.Resolve(innerheight, h));
				} else {
					SetMeasureSize(Mezz.Resolve(innerwidth, w), Mezz.Resolve(innerheight + SB_GetCrossSize(), h));
				}
			} else {
				SetMeasureSize(Mezz.Resolve(innerwidth, w), Mezz.Resolve(innerheight, h));
			}
		}

		// Recomputes the content and view lengths and gives the Flickable the scroll range and a
		// bounce limit of half the view. It then places the visible cells row by row and positions
		// the handle. The previous lengths are kept so the change events fire only on a real
		// change.
		protected override void OnLayout (int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph) {
			base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

			Padding p = GetPadding();

			int ptt = _scrollabletotalitemcount;
			int svic = _scrollableviewitemcount;

			_scrollabletotalitemcount = GetContentScrollSize();

			if (_vertical) {
				_scrollableviewitemcount = h;
				_flickable.SetRange(0, 0, w, Math.Max(_scrollabletotalitemcount - h, 0));
				_flickable.SetBounceLimit(0, h / 2);

				// fix is minus the scrolled distance less padding. If the end of the content would
				// sit before the end of the view while scrolled, the grid scrolls back. For
				// example, pitch 100, no padding and offset 500 give row 5 and fix -500. Content
				// shrunk to 300 in a view of 400 gives -200 < 400, so the grid scrolls to 0.
				int rownum = (int) Math.Floor((double) (_scrolloffset - p.Top) / (_cellothersize + _cellspace));

				if (rownum < 0) {
					rownum = 0;
				}

				int fix = -(rownum * (_cellothersize + _cellspace)) + _subscrolloffset;

				if (fix + _scrollabletotalitemcount < h && fix != 0) {
					if (_scrollabletotalitemcount < h) {
						_flickable.ScrollTo(0, 0);
					} else {
						_flickable.ScrollTo(0, _scrollabletotalitemcount - h);
					}
				}

				if (svic != _scrollableviewitemcount && ScrollableViewItemCountChanged != null) {
					ScrollableViewItemCountChanged();
				}

				if (ptt != _scrollabletotalitemcount && ScrollableTotalItemCountChanged != null) {
					ScrollableTotalItemCountChanged();
				}

				// Clips drawing to the widget rectangle. The node is marked dirty only when the
				// rectangle changes.
				Rectangle nscissor = new Rectangle(x, y, w, h);

				if (Nodes.Self.Scissor != nscissor) {
					Nodes.Self.Scissor = nscissor;
					Nodes.Self.MarkDirty();
				}

				int yy = _subscrolloffset + _overscroll;
				int datacount = _data == null ? 0 : _data.Count;
				int cellindex = _cells.Count == 0 ? 0 : _cells[0].ctx.property_index;

				int cellx = x + p.Left;
				int i = 0;

				// Walks _cells in order. A full row moves the cursor one pitch and returns it to
				// the leading padding. Cells past the end of the view or the data are hidden.
				foreach (GridChildProperties cp in _cells) {
					while (yy < h && cellindex < datacount && i == _cellwrapcount) {
						i = 0;
						cellx = x + p.Left;
						yy += _cellothersize + _cellspace;
					}

					if (yy >= h || cellindex >= datacount) {
						cp.widget.HideOverride = true;
					} else {
						cp.widget.HideOverride = false;
						cp.widget.Layout(cellx, y + yy + p.Top, cp.widget.MeasuredWidth, cp.widget.MeasuredHeight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

						cellx += _cellsize + _cellspace;
						++cellindex;
						++i;
					}
				}
			} else {
				_scrollableviewitemcount = w;
				_flickable.SetRange(0, 0, Math.Max(_scrollabletotalitemcount - w, 0), h);
				_flickable.SetBounceLimit(w / 2, 0);

				int rownum = (int) Math.Floor((double) (_scrolloffset - p.Left) / (_cellothersize + _cellspace));

				if (rownum < 0) {
					rownum = 0;
				}

				int fix = -(rownum * (_cellothersize + _cellspace)) + _subscrolloffset;

				if (fix + _scrollabletotalitemcount < w && fix != 0) {
					if (_scrollabletotalitemcount < w) {
						_flickable.ScrollTo(0, 0);
					} else {
						_flickable.ScrollTo(_scrollabletotalitemcount - w, 0);
					}
				}

				if (svic != _scrollableviewitemcount && ScrollableViewItemCountChanged != null) {
					ScrollableViewItemCountChanged();
				}

				if (ptt != _scrollabletotalitemcount && ScrollableTotalItemCountChanged != null) {
					ScrollableTotalItemCountChanged();
				}

				Rectangle nscissor = new Rectangle(x, y, w, h);

				if (Nodes.Self.Scissor != nscissor) {
					Nodes.Self.Scissor = nscissor;
					Nodes.Self.MarkDirty();
				}

				int xx = _subscrolloffset + _overscroll;
				int datacount = _data == null ? 0 : _data.Count;
				int cellindex = _cells.Count == 0 ? 0 : _cells[0].ctx.property_index;

				int celly = y + p.Top;
				int i = 0;

				foreach (GridChildProperties cp in _cells) {
					while (xx < w && cellindex < datacount && i == _cellwrapcount) {
						i = 0;
						celly = y + p.Top;
						xx += _cellothersize + _cellspace;
					}

					if (xx >= w || cellindex >= datacount) {
						cp.widget.HideOverride = true;
					} else {
						cp.widget.HideOverride = false;
						cp.widget.Layout(x + xx + p.Left, celly, cp.widget.MeasuredWidth, cp.widget.MeasuredHeight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

						celly += _cellsize + _cellspace;
						++cellindex;
						++i;
					}
				}
			}

			_UpdateCenterPosition();

			// The handle shows when always is set, or when it is marked shown and the content is
			// longer than the view. SetHandlePosition also returns the handle span used by the
			// touch code.
			if (_handle != null) {
				if (_scrollindicator == ScrollIndicator.Always || (_sbhandleshown && _scrollabletotalitemcount > _scrollableviewitemcount)) {
					ScrollPanel.SetHandlePosition(SB_GetCrossSize(), _handle, BaseThickness, Nodes.Self, _scrollabletotalitemcount, _scrollableviewitemcount, _vertical, _scrolloffset, _overscroll, _vertical ? h / 2 : w / 2, x, y, w, h, out _handle_pos, out _handle_size);
				} else {
					_handle.Hide();
				}
			}
		}

		// When selectionobject is set, the item is placed in the grid scope under that name, the
		// property's cache is cleared and its value is read back. That value is the object the
		// selection stores; otherwise the item itself is used.
		private object ConvertSelectionObject (object o) {
			if (_selectionobjectprop.IsSet) {
				_gridscope.Set("selectionobject", o);
				_selectionobjectprop.ClearCache();

				return _selectionobjectprop.Value;
			} else {
				return o;
			}
		}

		// The toggled object becomes the anchor for later range clicks.
		public void SelectionClick (Selection selection, object o, string type) {
			o = ConvertSelectionObject(o);
			selection.Toggle(o, type);
			selection.LastObject = o;
		}

		// Without an anchor, or when the anchor is clicked again, this acts like a single click.
		// Otherwise it walks the data in order and changes every item from whichever end comes
		// first to the other, inclusive. Items are compared by reference. For example, with anchor
		// B and a click on E over A to F, B is met first and the ends swap so the walk stops at E,
		// changing B, C, D and E.
		public void SelectionClickRange (Selection selection, object o, string type) {
			object oonew = ConvertSelectionObject(o);
			object ool = selection.LastObject;

			if (ool == null || oonew == ool) {
				selection.Toggle(oonew, type);
				selection.LastObject = oonew;
			} else {
				selection.LastObject = oonew;
				bool find = true;

				int i = 0;
				// Whether o is already selected decides removal or addition for the whole range.
				bool sel = selection.Contains(o);

				while (i < _data.Count) {
					object odata = ConvertSelectionObject(_data[i++]);

					if (find) {
						if (odata == ool) {
							find = false;

							if (sel) {
								selection.Remove(odata);
							} else {
								selection.Add(odata, type);
							}

							// swap
							object tmp = ool;
							ool = oonew;
							oonew = tmp;
						} else if (odata == oonew) {
							find = false;

							if (sel) {
								selection.Remove(odata);
							} else {
								selection.Add(odata, type);
							}
						}
					} else {
						if (sel) {
							selection.Remove(odata);
						} else {
							selection.Add(odata, type);
						}

						if (odata == ool) {
							break;
						}
					}
				}
			}
		}
	}
}
