/*
 * Lays out a scrolling grid of fixed-size cells, one per item of an IDataSource, wrapping to a new
 * row when the next cell would cross the right padding edge. _Update applies the dirty data,
 * cellspacing and cellsize properties and requests a layout. OnMeasure runs the wrap rule over
 * every item to size the grid. OnLayout creates or reuses template widgets only for cells that
 * meet the clip rectangle, rebinds each reused cell's ctx to its item, and hides the pooled
 * widgets it did not use. A click on a cell goes through its VGridCellItemCtx to SelectionClick or
 * SelectionClickRange, which can map items through the optional selectionobject expression.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace QuameRio
{
	public class VGridChildProperties
	{
		public Widget widget;
		public VGridCellItemCtx ctx;
		public IScope scope;
	}

	/// <summary>
	/// Context bound to one pooled cell widget; OnLayout rewrites Index and Data whenever the
	/// widget is reused for another item.
	/// </summary>
	public class VGridCellItemCtx : ScriptObject
	{
		private ZendazoContext _sc;
		private VGridWidget _parent;
		private int _idx;
		private object _data;

		public VGridCellItemCtx(ZendazoContext sc, int index, VGridWidget parent)
		{
			_parent = parent;
			_sc = sc;
			_idx = index;
		}

		public VGridWidget property_parent { get { return _parent; } }
		public int property_index { get { return _idx; } }

		public int Index
		{
			get { return _idx; }
			set
			{
				if (_idx == value)
				{
					return;
				}

				_idx = value;
				_sc.NotifyChanged(this);
			}
		}

		public object property_data { get { return _data; } }

		public object Data
		{
			get { return _data; }
			set
			{
				if (ZendazoDataObject.ReferenceOrPrimitiveEquals(_data, value))
				{
					return;
				}

				_data = value;
				_sc.NotifyChanged(this);
			}
		}

		public void method_selection_clicked(Selection selection, [Named("type", DefaultValue = null)] string type = null)
		{
			if (_parent.Engine.IsShiftPressed)
			{
				_parent.SelectionClickRange(selection, _data, type);
				return;
			}
			_parent.SelectionClick(selection, _data, type);
		}
	}

	[ZendazoObject(ScopeVariables = new string[] { "ctx" }, ScopingBehavior = ScopingBehavior.ChildScope)]
	public class VGridCellTemplateInstance
	{
		public Widget Widget;
		public IScope Scope;

		[ZendazoConstructorAttribute]
		public VGridCellTemplateInstance(IScope scope)
		{
			Scope = scope;
		}

		[ZendazoChildObject(Count = ChildCount.ZeroOrOne)]
		public void AddChild(Widget w)
		{
			this.Widget = w;
		}
	}

	[ZendazoObject("vgrid", ScopeNoDepsVariables = new string[] { "selectionobject" })]
	public class VGridWidget : RawContainer
	{
		private IScope _gridscope;
		private IDataSource _data;
		private Size _cellspacing;
		private SizeZendazoProperty _cellspacingprop;
		private Size _cellsize;
		private SizeZendazoProperty _cellsizeprop;
		private ReferenceObjectZendazoProperty<object> _selectionobjectprop;
		private DataSourceZendazoProperty _dataprop;

		// Pool of the cell widgets created so far, in creation order. Entries are reused from the
		// front on each layout and are never removed here.
		private List<VGridChildProperties> _cells = new List<VGridChildProperties>();

		private Template<VGridCellTemplateInstance> _template;

		[ZendazoConstructorAttribute]
		public VGridWidget(Engine engine, LoadContext loadcontext, IScope scope)
			: base(engine, loadcontext, "pagegrid")
		{
			_gridscope = scope;
		}

		[ZendazoChildObject("cell", Count = ChildCount.ZeroOrOne)]
		public void AddCellTemplate(Template<VGridCellTemplateInstance> template)
		{
			_template = template;
		}

		[ZendazoProperty("cellspacing", Type = typeof(Size))]
		public object __cellspacingprop { set { _cellspacingprop.Set(this, value); } }

		[ZendazoProperty("cellsize", Type = typeof(Size))]
		public object _cellsizeeq { set { _cellsizeprop.Set(this, value); } }

		[ZendazoProperty("selectionobject")]
		public object _selectionobjecteq { set { _selectionobjectprop.Set(this, value); } }

		[ZendazoProperty("data", Required = true)]
		public object _datasourceeq { set { _dataprop.Set(this, value); } }

		public IDataSource property_data { get { return _data; } }

		// Marks the data property dirty, so the next _Update re-reads the source and requests a
		// layout.
		private void evc_datachanged(IDataSource d)
		{
			_dataprop.ForceDirty(this);
		}

		protected override void _Dispose()
		{
			base._Dispose();
			if (_data != null)
			{
				_data.Changed -= evc_datachanged;
			}
			_cellspacingprop.Dispose();
			_cellsizeprop.Dispose();
			_selectionobjectprop.Dispose();
			_dataprop.Dispose();
		}

		protected override void _Update()
		{
			base._Update();
			// The handler is detached from the old source before the new one is stored, so a
			// replaced source stops dirtying this widget.
			if (_dataprop.IfDirtyDoClean())
			{
				if (_data != null)
				{
					_data.Changed -= evc_datachanged;
				}
				if (_dataprop.Value == null)
				{
					_data = null;
				}
				else
				{
					_data = _dataprop.Value;
					if (_data != null)
					{
						_data.Changed += evc_datachanged;
					}
				}

				RequestLayout();
			}

			if (_cellspacingprop.IfDirtyDoClean())
			{
				Size cellspacing = _cellspacingprop.Value;
				// A layout is requested only when the value differs from the stored one.
				if (cellspacing != _cellspacing)
				{
					_cellspacing = cellspacing;
					RequestLayout();
				}
			}

			if (_cellsizeprop.IfDirtyDoClean())
			{
				Size cellsize = _cellsizeprop.Value;
				if (cellsize != _cellsize)
				{
					_cellsize = cellsize;
					RequestLayout();
				}
			}
		}

		// The new ctx's index is the pool size before the add, matching the position the entry
		// takes in _cells; "ctx" is set in the cell's scope only after the widget is parented and
		// pooled.
		private void AddCell(IScope scope, Widget c)
		{
			var ctx = new VGridCellItemCtx(_loadcontext.ZendazoContext, _cells.Count, this);
			var childproperties = new VGridChildProperties { widget = c, ctx = ctx, scope = scope };
			c.ChildProperties = childproperties;

			AddChild(c);

			_cells.Add(childproperties);

			scope.Set("ctx", ctx);
		}

		// Runs the same wrap rule as OnLayout over every item, visible or not. Example: no
		// padding, 100x100 cells, spacing 10x10, width span 320: cells start at 0, 110 and 220;
		// after the third, ch is 330 and 330 + 100 > 320, so the row wraps. Seven items give three
		// rows, width 320 and height 2 * 110 + 100 = 320.
		protected override void OnMeasure(Mezz w, Mezz h, Rectangle clip)
		{
			// measure ignores visibility, so we can use it for the scrolling page grid

			var padding = GetPadding();

			var cell_count = _data == null ? 0 : _data.Count;
			var ch = padding.Left;
			var cv = padding.Top;

			int width = 0;
			int height = 0;

			for (int i = 0; i < cell_count; i++)
			{
				width = Math.Max(width, ch + _cellsize.Width);
				height = Math.Max(height, cv + _cellsize.Height);

				ch += _cellsize.Width + _cellspacing.Width;
				// The wrap test runs after advancing, so the first cell of a row is always placed,
				// even if it is wider than the span.
				if (ch + _cellsize.Width > w.Span - padding.Right)
				{
					ch = padding.Left;
					cv += _cellsize.Height + _cellspacing.Height;
				}
			}

			SetMeasureSize(Mezz.Resolve(width, w), Mezz.Resolve(height, h));
		}

		// Which cells get widgets depends on the clip rectangle, so scrolling needs a new layout.
		public override bool NeedsRelayoutOnScroll { get { return true; } }

		protected override void OnLayout(int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
		{
			base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			_flags |= Flags.RecordingVisibleDependency;

			var padding = GetPadding();

			var ch = x + padding.Left;
			var cv = y + padding.Top;

			var count = _data == null ? 0 : _data.Count;

			var i = 0; // cell index
			// ii counts the cells laid out so far in this pass, so pooled widgets are handed to
			// visible items in order.
			var ii = 0; // inner index

			while (i < count)
			{
				var left = ch;
				var right = left + _cellsize.Width;

				var top = cv;
				var bottom = top + _cellsize.Height;

				// Only cells that overlap the clip rectangle on both axes get a widget; the others
				// only advance the position.
				if (top < clipy + cliph && bottom > clipy && right > clipx && left < clipx + clipw)
				{
					VGridChildProperties ch_p;
					if (ii >= _cells.Count)
					{
						// The pool grows only when more cells are visible in one pass than in any
						// earlier pass.
						var instance = _template.Instantiate();
						var c = instance.Widget;
						AddCell(instance.Scope, c);

						ch_p = _cells[_cells.Count - 1];
						// note: have to set these after scope creation as scope creation looks up data/index in parent
						ch_p.ctx.Index = i;
						ch_p.ctx.Data = _data[i];
					}
					else
					{
						ch_p = _cells[ii];
						ch_p.ctx.Index = i;
						ch_p.ctx.Data = _data[i];
					}

					// Clears a hide set by an earlier pass that left this pooled widget unused.
					ch_p.widget.HideOverride = false;

					// Each cell is measured to exactly the configured cell size, whatever its
					// content wants.
					Mezz.MeasureChild(
						ch_p.widget,
						padding,
						LayoutSize.New(_cellsize.Width, _cellsize.Height),
						Mezz.Exactly(_cellsize.Width),
						0,
						Mezz.Exactly(_cellsize.Height),
						0,
						Rectangle.All
					);

					ch_p.widget.Layout(ch, cv, _cellsize.Width, _cellsize.Height, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

					++ii;
				}

				ch += _cellsize.Width + _cellspacing.Width;
				// Same wrap rule as OnMeasure, but in absolute coordinates offset by x.
				if (ch + _cellsize.Width > x + w - padding.Right)
				{
					ch = x + padding.Left;
					cv += _cellsize.Height + _cellspacing.Height;
				}

				++i;
			}

			// remaining items that were not in cells are hidden as below will be < clipy
			while (ii < _cells.Count)
			{
				_cells[ii++].widget.HideOverride = true;
			}

			_flags &= ~Flags.RecordingVisibleDependency;
		}

		// When selectionobject is set, the item is written into the grid scope under
		// "selectionobject" and the cache is cleared, so the property re-evaluates for this item.
		// Otherwise the item itself is returned.
		object ConvertSelectionObject(object o)
		{
			if (_selectionobjectprop.IsSet)
			{
				_gridscope.Set("selectionobject", o);
				_selectionobjectprop.ClearCache();
				return _selectionobjectprop.Value;
			}
			return o;
		}

		public void SelectionClick(Selection selection, object o, string type)
		{
			o = ConvertSelectionObject(o);
			selection.Toggle(o, type);
			// Records the clicked object as the anchor for a later Shift-click.
			selection.LastObject = o;
		}

		// Gives every item from the anchor (LastObject) to the clicked item, both ends included,
		// the opposite of the clicked item's current state. Example: items A to E, anchor B, click
		// D while D is unselected: the scan meets B first and adds it, then swaps so last becomes
		// D, adds C and D, and stops at D.
		public void SelectionClickRange(Selection selection, object o, string type)
		{
			var po = ConvertSelectionObject(o);
			var last = selection.LastObject;

			// behaves like single toggle in case of error
			if (last == null || po == last)
			{
				selection.Toggle(po, type);
				selection.LastObject = po;
				return;
			}

			// even if on error, we still want to mark the new object as the last object
			selection.LastObject = po;

			// scan over items until last, toggling
			var scan = true;
			var i = 0;
			// Read before anything changes, so the whole range gets one state.
			var curr_is_selected = selection.Contains(po);

			while (i < _data.Count)
			{
				var v = ConvertSelectionObject(_data[i++]);
				if (scan)
				{
					// The anchor comes first in data order: after the swap, last holds the clicked
					// item, so the loop below stops there.
					if (v == last)
					{
						scan = false;
						// process but don't break
						if (curr_is_selected)
						{
							selection.Remove(v);
						}
						else
						{
							selection.Add(v, type);
						}

						// switcharoo to catch the items going in the opposite direction
						var t = last;
						last = po;
						po = t;
					}
					else if (v == po)
					{
						scan = false;
						if (curr_is_selected)
						{
							selection.Remove(v);
						}
						else
						{
							selection.Add(v, type);
						}
					}
				}
				else
				{
					if (curr_is_selected)
					{
						selection.Remove(v);
					}
					else
					{
						selection.Add(v, type);
					}

					// The far end of the range has been processed, so the scan stops.
					if (v == last)
					{
						break;
					}
				}
			}
		}
	}
}
