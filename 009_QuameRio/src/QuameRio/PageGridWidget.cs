/*
 * Shows data source items in a horizontally paged grid of rows by columns. Each cell is built from
 * a cell template and bound to a PageGridCellItemCtx. The scroll position is an Animating<double>
 * in page units: Value is the target page, and DisplayValue is the shown position that
 * PageGridAnimator eases toward it. Drags, flings, the wheel and the page methods set Value and
 * start an animation, and FixScrollOffset snaps to whole pages. _Update applies property changes
 * and deferred user requests. OnMeasure creates and measures cells, and OnLayout places one page,
 * or two side by side while between pages.
 */
using Zendazo;
using System;
using System.Collections.Generic;

namespace QuameRio
{
	public class PageGridCellItemCtx : ScriptObject
	{
		ZendazoContext _sc;
		PageGridWidget _parent;
		int _idx;
		object _data;

		public PageGridCellItemCtx(
			ZendazoContext sc,
			int index,
			PageGridWidget parent
			)
		{
			_parent = parent;
			_sc = sc;
			_idx = index;
		}

		public PageGridWidget property_parent
		{
			get { return _parent; }
		}

		public int property_index
		{
			get { return _idx; }
		}

		public int Index
		{
			get { return _idx; }
			set { 
		
				if (_idx == value) 
				{
					return;
				}
				_idx = value;
				_sc.NotifyChanged(this);
			}
		}

		public object property_data
		{
			get { return _data; }
		}

		public object Data
		{
			get { return _data; }
			set { 
		
				if (ZendazoDataObject.ReferenceOrPrimitiveEquals(_data, value)) 
				{
					return;
				}
				_data = value;
				_sc.NotifyChanged(this);
			}
		}

		public void method_selection_clicked (
			Selection selection,
			[Named("type", DefaultValue=null)] string type = null
			)
		{
			if (_parent.Engine.IsShiftPressed)
			{
				_parent.SelectionClickRange(selection, _data, type);
			}
			else 
			{
				_parent.SelectionClick(selection, _data, type);
			}
		}
	}

	[ZendazoObject(ScopeVariables = new []{"ctx"}, ScopingBehavior = ScopingBehavior.ScopeOnly)]
	public class PageGridCellTemplateInstance
	{
		public Widget Widget;
		public IScope Scope;

		[ZendazoConstructor]
		public PageGridCellTemplateInstance (
			IScope scope
			)
		{
			Scope = scope;
		}

		[ZendazoChildObject(Count=ChildCount.One)]
		public void AddChild (
			Widget w
			)
		{
			Widget = w;
		}
	}

	[ZendazoObject("pagegrid", ScopeNoDepsVariables=new []{"selectionobject"})]
	public class PageGridWidget : RawContainer
	{
		[ZendazoConstructor]
		public PageGridWidget (
			Engine engine,
			LoadContext loadcontext,
			IScope scope
			)
			: base (engine, loadcontext, "pagegrid")
		{
			_gridscope = scope;

			_pangesture = new PanGesture();
			_pangesture.Changed += ev_pan_change;
			_pangesture.Finished += ev_pan_done;

			_scrolloffset = new Animating<double>();

			_scrolloffset.DisplayValueChanged += ()=> { 
				_NotifyChanged();
				RunChangeAction();
			};

			// Once the display reaches page 0 or below, the index shift from an earlier jump is
			// dropped so page 0 again starts at item 0.
			_ani = new PageGridAnimator(_engine, _scrolloffset, ()=> { 
				
				if (_scrolloffset.DisplayValue <= 0.0)
				{
					_pageoffset = 0;
					RenumberCells();
					RequestLayout();
					RunChangeAction();
				}

				// Renumbering is deferred to _Update through this flag instead of being done
				// inside the frame callback.
				_scrolloffsetdirty = true; 
				Dirty();
			});
		}

		[ZendazoChildObject("cell", Count=ChildCount.One)]
		public void AddCellTemplate (
			Template<PageGridCellTemplateInstance> template
			)
		{
			_template = template;
		}

		protected override bool NeedsHitTest
		{
			get { return true; }
		}					

		#region Data source and selection object

		[ZendazoProperty("disabledrag", Type = typeof(bool))]
		public object __disabledragrowsprop
		{
			set { _disabledragprop.Set(this, value); }
		}

		[ZendazoProperty("rows", Type = typeof(int), Required=true)]
		public object __rowsprop { set { _rowsprop.Set(this, value); } }

		[ZendazoProperty("columns", Type = typeof(int), Required=true)]
		public object __colsprop { set { _colsprop.Set(this, value); } }

		[ZendazoProperty("cellspacing", Type = typeof(Size))]
		public object __cellspacingprop { set { _cellspacingprop.Set(this, value); } }

		[ZendazoProperty("selectionobject")]
		public object _selectionobjecteq
		{
			set { _selectionobjectprop.Set(this, value); }
		}

		[ZendazoProperty("data", Required=true)]
		public object _datasourceeq
		{
			set { _dataprop.Set(this, value); }
		}
		public IDataSource property_data
		{
			get { return _data; }
		}
		// Cells keep their indices, so only their data items are reread.
		void evc_datachanged(IDataSource d)
		{
			_NotifyChanged();

			RefreshCellData();
			RequestLayout();
			RunChangeAction();
		}

		[ZendazoProperty("changeaction")]
		public IAction ChangeAction { get; set; }
		void RunChangeAction()
		{
			if (ChangeAction != null)
			{
				var scope = ChangeAction.CreateScope();
				scope.Set("args", new uieventargs(null, this));
				scope.Run();
			}
		}

		#endregion

		protected override void _Dispose()
		{
			base._Dispose();

			if (_data != null)
			{
				_data.Changed -= evc_datachanged;
			}

			_disabledragprop.Dispose();
			_rowsprop.Dispose();
			_colsprop.Dispose();
			_cellspacingprop.Dispose();
			_selectionobjectprop.Dispose();
			_dataprop.Dispose();
		}

		protected override void _Update()
		{
			base._Update();

			if (_disabledragprop.IfDirtyDoClean())
			{
				_disabledrag = _disabledragprop.Value;
			}

			// The old data source is unhooked before the new one is stored, so Changed events from
			// a replaced source are ignored.
			if (_dataprop.IfDirtyDoClean())
			{
				if (_data != null)
				{
					_data.Changed -= evc_datachanged;
				}

				if (_dataprop.Value == null)
				{
					_data = null;
					_centerposition = null;
				}
				else
				{
					_data = _dataprop.Value;
					_centerposition = _data as ICenterPosition;
					// Resetting to -1 forces the next _UpdateCenterPosition to write the center
					// position to the new source.
					_lastcenterposition = -1;

					_UpdateCenterPosition();

					if (_data != null)
					{
						_data.Changed += evc_datachanged;
					}
				}

				_NotifyChanged();

				RefreshCellData();
				RequestLayout();
				RunChangeAction();
			}

			if (_rowsprop.IfDirtyDoClean())
			{
				// Rows and columns are clamped to at least 1, which keeps _pagesize and the
				// cell-size divisions non-zero.
				var val = Math.Max(1, _rowsprop.Value);
				if (val != _rows)
				{
					_rows = val;
					RecomputeGridAndScrollOffset();
				}
			}

			if (_colsprop.IfDirtyDoClean())
			{
				var val = Math.Max(1, _colsprop.Value);
				if (val != _cols)
				{
					_cols = val;
					RecomputeGridAndScrollOffset();
				}
			}

			if (_cellspacingprop.IfDirtyDoClean())
			{
				var val = _cellspacingprop.Value;
				if (val != _cellspacing)
				{
					_cellspacing = val;
					RequestLayout();
				}
			}

			// Scroll and index requests are stored by setters and applied here, after rows,
			// columns and data are current.
			if (_userscroll.HasValue)
			{
				_scrolloffset.Both = _userscroll.Value;
				FixScrollOffset(fling:false);
				_userscroll = null;
			}

			if (_userindex.HasValue)
			{
				// Example with pagesize 6 and index 7: _pageoffset becomes 1 and the scroll
				// becomes 1 + 1 = 2. ComputeIndexOfPage(1, 2, 6) then returns 1 + 6 = 7, so item 7
				// starts that page.
				_pageoffset = _userindex.Value % _pagesize;
				_scrolloffset.Both = ((_userindex.Value - _pageoffset) / _pagesize) + (_pageoffset == 0 ? 0 : 1);
				FixScrollOffset(fling:false);
				RenumberCells();
				RequestLayout();
				_NotifyChanged();
				RunChangeAction();

				_userindex = null;
			}

			if (_scrolloffsetdirty)
			{
				_scrolloffsetdirty = false;

				RenumberCells();
				RequestLayout();
			}
		}

		protected override void OnStylePropertyChanged()
		{
			base.OnStylePropertyChanged();
			RequestLayout();
		}

		// Page 0 always starts at item 0. A later page p starts at p * pagesize, or at pageoffset
		// + (p - 1) * pagesize when shifted. Example: pageoffset 0, scroll 2.4, pagesize 6 gives
		// 12 with a fraction of 0.4. Offsets below 1, including negative overscroll, return 0 and
		// pass the whole offset as the fraction.
		static int ComputeIndexOfPage(int pageoffset, double scrolloffset, int pagesize, out double subscrolloffset)
		{
			if (scrolloffset < 1.0)
			{
				subscrolloffset = scrolloffset;
				return 0;
			}

			subscrolloffset = scrolloffset % 1.0;

			if (pageoffset == 0)
			{
				return (int)(System.Math.Truncate(scrolloffset) * pagesize);
			}
			else
			{
				return pageoffset + (int)((System.Math.Truncate(scrolloffset) - 1.0) * pagesize);
			}
		}
		static int ComputeIndexOfPage(int pageoffset, double scrolloffset, int pagesize)
		{
			double foo;
			return ComputeIndexOfPage(pageoffset, scrolloffset, pagesize, out foo);
		}

		bool NeedsTwoPages()
		{
			// If we are between view positions, then we want to draw two
			// pages.
			double trunc = _scrolloffset.DisplayValue - System.Math.Truncate(_scrolloffset.DisplayValue);
			return trunc != 0.0;					
		}
		// The first rows*cols cells get consecutive item indices from the shown page's first item.
		// While between pages, the next rows*cols cells continue the run for the following page. A
		// cell's data item is reread only when its index changes.
		void RenumberCells()
		{
			int idx = ComputeIndexOfPage(_pageoffset, _scrolloffset.DisplayValue, _pagesize);

			int ci = 0;
			int maxcells = _rows * _cols;
			while (ci < _cells.Count && ci < maxcells)
			{
				var props = _cells[ci++];

				if (props.ctx.Index != idx) {
					props.ctx.Index = idx;
					props.ctx.Data = (_data != null && idx < _data.Count ? _data[idx] : null);
				}

				++idx;
			}

			if (NeedsTwoPages())
			{
				maxcells = maxcells * 2;
				
				while (ci < _cells.Count && ci < maxcells)
				{
					var props = _cells[ci++];

					if (props.ctx.Index != idx) {
						props.ctx.Index = idx;
						props.ctx.Data = (_data != null && idx < _data.Count ? _data[idx] : null);
					}

					++idx;
				}
			}
		}
		// The first item is read with the old page size before _pagesize changes, and the jump
		// then keeps that item at the start of a page under the new grid.
		void RecomputeGridAndScrollOffset()
		{
			int idx = ComputeIndexOfPage(_pageoffset, _scrolloffset.Value, _pagesize);

			_pagesize = Math.Max(_rows * _cols, 1);
			_ani.Stop();
			method_jump_to_index(idx);
		}

		// Between pages the target rounds up and then steps back, so 2.3 goes to 2 and 3.0 goes to
		// 2. An overscroll below 0 returns to 0 with the bounce animation.
		public void method_page_up()
		{
			if (_scrolloffset.Value < 1.0)
			{
				if (_scrolloffset.Value != 0.0) {
					if (_scrolloffset.Value < 0.0)
					{
						_scrolloffset.Value = 0;
						_ani.Bounce();
					}
					else {
						_scrolloffset.Value = 0.0;
						_ani.Page();
					}
				}
			}
			else 
			{
				_scrolloffset.Value = Math.Max(0.0, System.Math.Ceiling(_scrolloffset.Value) - 1.0);
				_ani.Page();
			}
		}
		public void method_page_down()
		{
			// Truncating means 1.7 targets 2, and a negative overscroll targets page 1. The move
			// is refused when that page's first item is past the end of the data.
			var newoffset = Math.Max(0.0, System.Math.Truncate(_scrolloffset.Value)) + 1.0;
			var idx = ComputeIndexOfPage(_pageoffset, newoffset, _pagesize);
			if (idx >= (_data == null ? 0 : _data.Count))
			{
				return;
			}
			_scrolloffset.Value = newoffset;
			_ani.Page();
		}

		public void method_scroll_to_home()
		{
			if (_scrolloffset.Value != 0.0)
			{
				_scrolloffset.Value = 0.0;
				_ani.Page();
			}
		}
		public void method_scroll_to_end()
		{
			var newoffset = Math.Max(0, property_page_count - 1); 
			if (_scrolloffset.Value != newoffset)
			{
				_scrolloffset.Value = newoffset; 
				_ani.Page();
			}
		}

		public int property_index
		{
			get { return ComputeIndexOfPage(_pageoffset, _scrolloffset.Value, _pagesize); }
		}
		public void method_jump_to_index(int index)
		{
			_userindex = index;
			Dirty();
		}

		// Returns the negative display offset before page 0, or how far the display is past the
		// top page. Example: 14 items, pagesize 6, no shift gives top page floor(14/6) = 2, so a
		// display of 2.3 returns 0.3.
		public double property_over_scroll
		{
			get {
				if (_scrolloffset.DisplayValue < 0)
				{
					return _scrolloffset.DisplayValue;
				}
				var toppage = System.Math.Floor((double)((_data == null ? 0 : _data.Count) - _pageoffset) / _pagesize) + (_pageoffset == 0 ? 0 : 1);
				if (_scrolloffset.DisplayValue > toppage)
				{
					return _scrolloffset.DisplayValue - toppage;
				}
				return 0;
			}
		}

		public int property_scroll_page
		{
			// Rounds the shown position to the nearest whole page and clamps it to
			// 0..property_page_count.
			get { 
				return Math.Min(property_page_count, Math.Max(0, (int)System.Math.Round(_scrolloffset.DisplayValue)));
			}
			set {
				_scrolloffset.Both = value;
				FixScrollOffset(false);
			}
		}
		public double property_page
		{
			get { 
				var top = System.Math.Floor((double)((_data == null ? 0 : _data.Count) - _pageoffset) / _pagesize) + (_pageoffset == 0 ? 0 : 1);
				return Math.Min(top, System.Math.Max(0.0, _scrolloffset.DisplayValue));
			}
			set { 
				// Applied in _Update, where it is also snapped to a valid page.
				_userscroll = value;
				Dirty();
			}
		}
		public double property_real_page
		{
			get { 
				return _scrolloffset.Value;
			}
		}
		public int property_page_count
		{
			get { 
				// Example: 14 items and pagesize 6 give ceil(2.33) = 3 pages. With _pageoffset 1
				// the count is ceil(13/6) + 1 = 4, which counts page 0 separately.
				var ocnt = (double)((_data == null ? 0 : _data.Count) - _pageoffset) / _pagesize;
				if (_pageoffset == 0) 
				{
					return (int)System.Math.Ceiling(ocnt);
				}
				else {
					return (int)System.Math.Ceiling(ocnt) + 1;
				}
			}
		}

		// A new cell's index starts as its position in _cells. The "ctx" scope variable lets the
		// template's bindings reach the cell's index and data.
		void AddCell (IScope scope, Widget c)
		{
			var itemctx = new PageGridCellItemCtx(_loadcontext.ZendazoContext, _cells.Count, this);

			var props = new PageGridChildProperties();
			props.widget = c;
			props.ctx = itemctx;
			props.scope = scope;

			c.ChildProperties = props;

			this.AddChild(c);
			_cells.Add(props);

			scope.Set("ctx", itemctx);
		}

		void RefreshCellData()
		{
			// A shrinking data source can leave the target past the last page, so it is pulled
			// back before the cells are refreshed.
			if (_scrolloffset.Value > property_page_count - 1)
			{
				method_scroll_to_end();
			}

			int ci = 0;
			while (ci < _cells.Count)
			{
				var props = _cells[ci++];

				if (_data == null)
				{
					props.ctx.Data = null;
				}
				else if (props.ctx.Data != null)
				{
					// Cells whose index is now past the end lose their item. Cells that are
					// already empty stay empty unless their index is in range again.
					if (props.ctx.Index < _data.Count)
					{
						props.ctx.Data = _data[props.ctx.Index];
					}
					else {
						props.ctx.Data = null;
					}
				}
				else 
				{
					if (props.ctx.Index < _data.Count)
					{
						props.ctx.Data = _data[props.ctx.Index];
					}
				}
			}
		}
		void _UpdateCenterPosition()
		{
			if (_centerposition != null)
			{
				// The center is the page's first item plus half a page, capped by the item count.
				// Example: a page starting at 12 with pagesize 6 gives 15. The value is written
				// only when it changes.
				int curpagesize = Math.Min(_data == null ? 0 : _data.Count, _pagesize);
				int curpos = ComputeIndexOfPage(_pageoffset, _scrolloffset.DisplayValue, _pagesize) + (curpagesize / 2);
				if (_lastcenterposition != curpos)
				{
					_centerposition.CenterPosition = curpos;
					_lastcenterposition = curpos;
				}
			}

		}

		#region Panning

		public override void PreviewTouchStart (TouchStartEvent ev)
		{
			if (_disabledrag)
			{
				base.PreviewTouchStart(ev);
				return;
			}

			// Each touch starts out as a possible tap for the children, and only a pan longer than
			// 10 turns it into a page drag.
			_cancelmove = false;
			 
			_pangesture.TouchStart (ev);
		}
		public override void PreviewTouchMove (TouchMoveEvent ev)
		{
			if (_disabledrag)
			{
				base.PreviewTouchMove(ev);
				return;
			}

			_pangesture.TouchMove (ev);
		}
		public override void PreviewTouchDone (TouchDoneEvent ev)
		{
			if (_disabledrag)
			{
				base.PreviewTouchDone(ev);
				return;
			}

			_pangesture.TouchDone (ev);

			// After a drag, the release is blocked so children do not treat it as a tap.
			if (_cancelmove) {
				ev.Block = true;
			}
		}
		public override void TouchDone (TouchDoneEvent ev)
		{
			if (_disabledrag)
			{
				base.TouchDone(ev);
				return;
			}
			if (_cancelmove) {
				ev.Block = true;
			}
		}
		// Once a drag is recognised, children's touch handling is cancelled and further moves are
		// kept from them.
		public override void TouchMove (TouchMoveEvent ev, Action cancelchildren)
		{
			if (_cancelmove) {
				cancelchildren();
				ev.Block = true;
			}
		}
		void ev_pan_change ()
		{
			if (!_cancelmove && _pangesture.TotalDistance > 10) {
				_cancelmove = true;
			}

			if (_cancelmove) {
				const double stretchout = -.75;
				// The drag may pass either end by at most 0.75 page, which gives the rubber-band
				// overscroll that FixScrollOffset later bounces back.
				var maxscroll = Math.Max(0.0, System.Math.Floor((double)((_data == null ? 0 : _data.Count) - _pageoffset) / _pagesize) + (_pageoffset == 0 ? 0 : 1)) + .75;
				// Pan distance is converted to pages by dividing by the widget width. Example:
				// XDistance 100 on a width of 400 moves the offset from 1.0 to 0.75.
				_scrolloffset.Both = Math.Min (maxscroll, 
					Math.Max (stretchout, _scrolloffset.Value - (double)_pangesture.XDistance / Size.Width));
				_scrolloffsetdirty = true;
				Dirty ();
			}
		}		
		void ev_pan_done ()
		{
			FixScrollOffset (true);
		}
		// Checks are ordered. Overscroll at either end bounces back first. Then a horizontal fling
		// faster than 300 pages up or down. Otherwise the offset rounds to the nearer page, so 1.6
		// goes to 2 and 1.4 to 1.
		void FixScrollOffset (bool fling=false)
		{
			float vx = 0.0f;
			float vy = 0.0f;
			if (fling)
			{
				_pangesture.GetVelocity(out vx, out vy);
			}

			var cnt = _data == null ? 0 : _data.Count;
			if (_scrolloffset.Value < 0.0)
			{
				_scrolloffset.Value = 0.0;
				_ani.Bounce ();
			}
			else if (ComputeIndexOfPage(_pageoffset, System.Math.Ceiling(_scrolloffset.Value), _pagesize) >= cnt)
			{
				_scrolloffset.Value = Math.Max(0, property_page_count - 1);
				_ani.Bounce ();
			}
			else if (fling && vx > 300.0f)
			{
				if (_scrolloffset.Value >= 1.0) {
					method_page_up ();
				} else {
					_scrolloffset.Value = 0.0;
					_ani.Page ();
				}
			}
			else if (fling && vx < -300.0f)
			{
				method_page_down ();
			}
			else if (_scrolloffset.Value - System.Math.Truncate (_scrolloffset.Value) >= 0.5)
			{
				_scrolloffset.Value = System.Math.Ceiling (_scrolloffset.Value);
				_ani.Page ();
			}
			else if (_scrolloffset.Value - System.Math.Truncate (_scrolloffset.Value) < 0.5)
			{
				_scrolloffset.Value = System.Math.Floor (_scrolloffset.Value);
				_ani.Page ();
			}
		}

		public override void MouseWheel (MouseWheelEvent ev)
		{
			if (_disabledrag)
			{
				base.MouseWheel(ev);
				return;
			}

			double lines;

			// Wheel events that carry a phase are fed to the pan gesture as horizontal pixel
			// swipes. Plain wheel events turn each vertical notch direction into one page step. In
			// both cases the axis is marked handled so other widgets skip it.
			if (ev.Phase.HasValue)
			{
				if (ev.HandledHorizontal)
					return;

				lines = -ev.HorizontalLines;
				ev.HorizontalLines = 0;

				ev.HandledHorizontal = true;

				if (ev.IsPixels)
				{
					_pangesture.Swipe((int)lines, 0, ev.Time, ev.Phase);
				}
			}
			else 
			{
				if (ev.HandledVertical)
					return;

				lines = ev.VerticalLines;
				ev.VerticalLines = 0;

				ev.HandledVertical = true;

				if (lines < 0) {
					method_page_up();
				} else if (lines > 0) {
					method_page_down();
				}
			}
		}
		#endregion

		// Spacing is subtracted before dividing among the cells. Example: width 620, total padding
		// 20, 3 columns and spacing 10 give (600 - 20) / 3 = 193.
		Size ComputeCellSize(int w, int h)
		{
			var cellpadding = GetPadding ();

			// Size of all cells (plus padding)...we need to subtract the cell
			// spacings out of this size
			var cellstotalsize = new Size (w - cellpadding.TotalWidth, h - cellpadding.TotalHeight);

			var cellsize = new Size ((cellstotalsize.Width - _cellspacing.Width * (_cols - 1)) / _cols, 
				(cellstotalsize.Height - _cellspacing.Height * (_rows - 1)) / _rows); 
			return cellsize;
		}

		protected override void OnMeasure (
			Mezz w,
			Mezz h,
			Rectangle clip)
		{
			var cellpadding = GetPadding ();
			var noPadding = new Padding();

			// Cells are measured only when both dimensions are exact, because cell size derives
			// from the widget's own size.
			if (w.Spec == MeasureSpec.Exactly && h.Spec == MeasureSpec.Exactly)
			{
				var cellsize = ComputeCellSize (w.Span, h.Span);

				int idx = ComputeIndexOfPage(_pageoffset, _scrolloffset.DisplayValue, _pagesize);

				MeasureCells(0, idx, noPadding, cellsize, clip);

				if (NeedsTwoPages())
				{
					MeasureCells(_rows * _cols, idx + _pagesize, noPadding, cellsize, clip);
				}
				else 
				{
					// With a single page showing, the cells kept for a second page are hidden
					// rather than removed, so they can be reused.
					int ci = _rows * _cols;
					while (ci < _cells.Count)
					{
						_cells[ci++].widget.HideOverride = true;
					}
				}
			}
			// The reported own size covers only spacing and padding, resolved against the parent's
			// spec.
			var totalwidth = _cellspacing.Width * (_cols - 1) + cellpadding.TotalWidth;
			var totalheight = _cellspacing.Height * (_rows - 1) + cellpadding.TotalHeight;

			SetMeasureSize (Mezz.Resolve (totalwidth, w), Mezz.Resolve (totalheight, h));
		}

		void MeasureCells(int cellidx, int idx, Padding cp, Size cellsize, Rectangle clip)
		{
			int maxreq = cellidx + _rows * _cols;
			// Cells are created lazily from the template, and a new cell gets its index and data
			// here because RenumberCells ran before it existed.
			while (cellidx < maxreq && idx < (_data == null ? 0 : _data.Count))
			{
				// To make things smoother, we don't lay out the entire grid & content.
				// We bring in the entire front part of the grid, but just the beginning
				// of the content
				if (cellidx >= _cells.Count)
				{
					var ct = _template.Instantiate();
					AddCell(ct.Scope, ct.Widget);
					_cells[_cells.Count - 1].ctx.Index = idx;
					_cells[_cells.Count - 1].ctx.Data = _data[idx];
				}
				else {
					_cells[cellidx].widget.HideOverride = false;
				}
				_cells[cellidx].widget.HideOverride = false;

				// Measure the child - we force a "fill"
				Mezz.MeasureChild(
					_cells[cellidx].widget,
					cp,
					LayoutSize.New(LayoutSize.Fill, LayoutSize.Fill),
					Mezz.Exactly(cellsize.Width),
					0,
					Mezz.Exactly(cellsize.Height),
					0,
					clip
					);
				++cellidx;
				++idx;
			}

			// Slots past the end of the data are still created but hidden, so _cells always covers
			// a full page from this start.
			while (cellidx < maxreq)
			{
				if (cellidx >= _cells.Count) 
				{
					var ct = _template.Instantiate();
					AddCell(ct.Scope, ct.Widget);
				}

				_cells[cellidx].widget.HideOverride = true;
				++cellidx;
			}
		}
		void LayoutCells(int x, int y, int cellidx, int idx, Size cellsize, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
		{
			int cnt = _data == null ? 0 : _data.Count;

			int xi = x;
			int row = 0;
			int col = 0;
			// Cells are placed row by row, and placement stops at the end of the data or of the
			// created cells.
			while (row < _rows && idx < cnt)
			{
				while (col < _cols && idx < cnt && cellidx < _cells.Count)
				{
					var cell = _cells[cellidx++];
					cell.widget.HideOverride = false;
					cell.widget.Layout(x, y, cell.widget.MeasuredWidth, cell.widget.MeasuredHeight,
						scrolledx, scrolledy, clipx, clipy, clipw, cliph);

					x += cellsize.Width + _cellspacing.Width;
					++idx;
					++col;
				}
				col = 0;
				x = xi;
				y += cellsize.Height + _cellspacing.Height;
				++row;
			}
		}
		protected override void OnLayout (
			int x,
			int y,
			int w,
			int h,
			int scrolledx,
			int scrolledy,
			int clipx,
			int clipy,
			int clipw,
			int cliph)
		{
			base.OnLayout (x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

			var cp = GetPadding ();

			var nodeclip = new Rectangle (x, y, w, h);
			// The widget's own bounds clip the drawing, so the partly visible second page does not
			// draw outside.
			if (Nodes.Self.Scissor != nodeclip)
			{
				Nodes.Self.Scissor = nodeclip;
				Nodes.Self.MarkDirty();
			}

			double fractionoff;
			int idx = ComputeIndexOfPage(_pageoffset, _scrolloffset.DisplayValue, _pagesize, out fractionoff);

			// The first page shifts left by the fractional part of a page width. Example: a
			// fraction of 0.25 with w 400 shifts it 100 left, and the second page starts one full
			// width to its right.
			var xi = x + cp.Left - (int)((double)(fractionoff * w));
			var yi = y + cp.Top;

			Size cellsize = ComputeCellSize (w, h);

			LayoutCells(xi, yi, 0, idx, cellsize, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

			if (NeedsTwoPages())
			{
				LayoutCells(xi + w, yi, _rows * _cols, idx + _pagesize, cellsize, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			}

			_UpdateCenterPosition();
		}
		// When a selectionobject expression is set, it is evaluated with the item bound to
		// "selectionobject" in the grid scope. The cache is cleared so each item gets its own
		// result.
		object ConvertSelectionObject (object o)
		{
			if (_selectionobjectprop.IsSet)
			{
				_gridscope.Set("selectionobject", o);
				_selectionobjectprop.ClearCache();
				return _selectionobjectprop.Value;
			}
			return o;
		}
		public void SelectionClick (Selection selection, object o,
			string type)
		{
			o = ConvertSelectionObject(o);
			selection.Toggle(o, type);
			selection.LastObject = o;
		}
		public void SelectionClickRange (Selection selection, object o,
			string type)
		{
			// Wacky selection behavior:
			// 0) Invariant: anythign that gets modified in the loop will CHANGE the selection to whatever it was for the original object
			// 2) Get and store the 'lastobject', setting the lastobject to 'o'
			// 3) If there's no 'lastobject', or they are same, just do a single toggle and return
			// 4) Start at item 0, skip until current object is lastobject or selected.  
			//
			object curselobj = ConvertSelectionObject(o);
			object lastobj = selection.LastObject;

			if (lastobj == null || curselobj == lastobj)
			{
				selection.Toggle(curselobj, type);
				selection.LastObject = curselobj;

				return;
			}

			// Until the first end of the range is found, items are only compared. After the swap,
			// lastobj names the end where the loop stops. Items are compared by reference after
			// conversion.
			bool innext = true;
			int idx = 0;

			selection.LastObject = curselobj;

			// Read before any change, so every item in the range gets the opposite of the clicked
			// item's old state.
			bool wasselected = selection.Contains(curselobj);
			while (idx < _data.Count)
			{
				var curobj = ConvertSelectionObject(_data[idx++]);

				if (innext) 
				{
					if (curobj == lastobj)
					{
						innext = false;
						if (wasselected)
						{
							selection.Remove(curobj);
						}
						else 
						{
							selection.Add(curobj, type);
						}
						var tmp = lastobj;
						lastobj = curselobj;
						curselobj = tmp;
					}
					else if (curobj == curselobj)
					{
						innext = false;
						if (wasselected)
						{
							selection.Remove(curobj);
						}
						else 
						{
							selection.Add(curobj, type);
						}
					}
				}
				else 
				{
					if (wasselected)
					{
						selection.Remove(curobj);
					}
					else 
					{
						selection.Add(curobj, type);
					}
					if (curobj == lastobj) 
					{
						break;
					}
				}
			}
		}

		PanGesture _pangesture;
		PageGridAnimator _ani;
		IDataSource _data;

		ICenterPosition _centerposition;
		int _lastcenterposition = -1;

		IScope _gridscope;


		#region Scroll Offset Related

		bool _cancelmove;
		bool _scrolloffsetdirty;
		// Both values are in page units, and page 0 is at 0.0.
		Animating<double> _scrolloffset;
		// Item index that pages after page 0 are shifted by, set when jumping to an index that is
		// not a multiple of the page size.
		int _pageoffset;

		#endregion

		readonly List<PageGridChildProperties> _cells = new List<PageGridChildProperties> ();
		Template<PageGridCellTemplateInstance> _template;
		int _pagesize = 1;


		bool _disabledrag;
		BoolZendazoProperty _disabledragprop;
		int _rows;
		IntZendazoProperty _rowsprop;
		int _cols;
		IntZendazoProperty _colsprop;
		Size _cellspacing;
		SizeZendazoProperty _cellspacingprop;
		ReferenceObjectZendazoProperty<object> _selectionobjectprop;
		DataSourceZendazoProperty _dataprop;

		// Pending jump requests, applied and cleared in the next _Update.
		int? _userindex;
		double? _userscroll;
	}
}
