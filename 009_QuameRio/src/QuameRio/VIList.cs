/*
 * Lays out a scrolling vertical list with one row per item of an IDataSource, all rows sharing one
 * height (rowheight) or each row evaluating its own (eachrowheight). _Update applies the dirty
 * properties and calls FixRowHeights, which stores each row's height and running bottom offset
 * plus the total height that OnMeasure reports. OnLayout walks every row to keep the offsets
 * right, but creates or reuses template widgets only for rows inside the vertical clip. It draws a
 * separator centred in the gap above each row except the first. Spacing and separator fall back to
 * style values when not set explicitly. Selection clicks follow the same anchor-and-range scheme
 * as the grid.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace QuameRio
{
	public class VListChildProperties
	{
		public Widget widget;
		public DrawNode sepnode;
		public VListRowItemCtx ctx;
		public IScope scope;
	}

	/// <summary>
	/// Context bound to one pooled row widget; it also exposes its ZendazoContext, and Index and
	/// Data notify only on real changes.
	/// </summary>
	public class VListRowItemCtx : ScriptObject
	{
		private ZendazoContext _sc;
		private VListWidget _parent;
		private int _idx;
		private object _data;

		public VListRowItemCtx(ZendazoContext sc, int index, VListWidget parent)
		{
			_parent = parent;
			_sc = sc;
			_idx = index;
		}

		public ZendazoContext ZendazoContext { get { return _sc; } }

		public VListWidget property_parent { get { return _parent; } }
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

	[ZendazoObject("vlist", ScopeNoDepsVariables = new string[] { "row_height_index", "selectionobject" })]
	public class VListWidget : RawContainer
	{
		private IScope _listscope;
		private IDataSource _data;
		// Height of all rows and gaps plus vertical padding, computed by FixRowHeights and used by
		// OnMeasure.
		private int _totalheight;
		// Intrinsic height of the current separator drawable; the gap between rows is the larger
		// of this and _spacing.
		private int _sepsize; // cached for performance
		private int _spacing;
		private string _separatorname;

		private StringZendazoProperty _separatorprop;
		private IntZendazoProperty _spacingprop;
		private IntZendazoProperty _rowheightprop;
		private IntZendazoProperty _eachrowheightprop;
		private ReferenceObjectZendazoProperty<object> _selectionobjectprop;
		private DataSourceZendazoProperty _dataprop;

		private List<VListChildProperties> _rows = new List<VListChildProperties>();
		// Per-row height and running bottom offset, indexed by data position; the array may be
		// longer than the item count.
		private _RowHeightInfo[] _rowheights = new _RowHeightInfo[16];

		private Template<ListRowTemplateInstance> _template;

		[ZendazoChildObject("row", Count = ChildCount.ZeroOrOne)]
		public void AddRowTemplate(Template<ListRowTemplateInstance> template)
		{
			_template = template;
		}

		[ZendazoConstructorAttribute]
		public VListWidget(Engine engine, LoadContext loadcontext, IScope scope)
			: base(engine, loadcontext, "list")
		{
			_listscope = scope;
		}

		protected override void _Dispose()
		{
			base._Dispose();
			if (_data != null)
			{
				_data.Changed -= evc_datachanged;
			}
			_separatorprop.Dispose();
			_spacingprop.Dispose();
			_rowheightprop.Dispose();
			_eachrowheightprop.Dispose();
			_selectionobjectprop.Dispose();
			_dataprop.Dispose();
		}

		// Style values apply only when the explicit property is unset. A change forces rowheight
		// dirty, so the next _Update reruns FixRowHeights with the new gap.
		protected override void OnStylePropertyChanged()
		{
			base.OnStylePropertyChanged();
			if (!_spacingprop.IsSet)
			{
				int spacing = Style.GetSpacing(_styleproperty.Value, State);
				if (spacing != _spacing)
				{
					_spacing = spacing;
					_rowheightprop.ForceDirty(this);
				}
			}

			if (!_separatorprop.IsSet)
			{
				string separatorname = Style.GetSeparator(_styleproperty.Value, State);
				if (_separatorname != separatorname)
				{
					_separatorname = separatorname;
					_UpdateSepNodes(Drawable.Parse(_loadcontext, separatorname));
					_rowheightprop.ForceDirty(this);
				}
			}
		}

		// Refreshes _sepsize, then rebuilds the separator node of children from index 1 onward;
		// with one child or none there is nothing to rebuild.
		private void _UpdateSepNodes(Drawable sepdrawable)
		{
			if (_sepsize != sepdrawable.IntrinsicSize.Height)
			{
				_sepsize = sepdrawable.IntrinsicSize.Height;
			}

			if (_children.Count <= 1)
			{
				return;
			}

			int i = 1;
			while (i < _children.Count)
			{
				var childproperties = (VListChildProperties)_children.Items[i].ChildProperties;
				childproperties.sepnode = DrawNode.CreateHelper(this, sepdrawable, State, childproperties.sepnode, Nodes.Self);
				++i;
			}
		}

		[ZendazoProperty("spacing", Type = typeof(int))]
		public object __spacingprop { set { _spacingprop.Set(this, value); } }

		[ZendazoProperty("separator", Type = typeof(string))]
		public object Separator { set { _separatorprop.Set(this, value); } }

		[ZendazoProperty("rowheight", Type = typeof(int))]
		public object _rowheighteq { set { _rowheightprop.Set(this, value); } }

		[ZendazoProperty("eachrowheight", Type = typeof(int))]
		public object _eachrowheighteq { set { _eachrowheightprop.Set(this, value); } }

		[ZendazoProperty("selectionobject")]
		public object _selectionobjecteq { set { _selectionobjectprop.Set(this, value); } }

		[ZendazoProperty("data")]
		public object _datasourceeq { set { _dataprop.Set(this, value); } }

		public IDataSource property_data { get { return _data; } }

		private void evc_datachanged(IDataSource d)
		{
			_dataprop.ForceDirty(this);
		}

		// relayout gathers changes from every property, so FixRowHeights and the layout request
		// run at most once per update.
		protected override void _Update()
		{
			base._Update();
			bool relayout = false;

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
				relayout = true;
				RequestLayout();
			}
			if (_spacingprop.IfDirtyDoClean())
			{
				int spacing = _spacingprop.Value;
				if (spacing != _spacing)
				{
					_spacing = spacing;
					relayout = true;
				}
			}

			if (_separatorprop.IfDirtyDoClean())
			{
				var separatorname = _separatorprop.Value;
				if (_separatorname != separatorname)
				{
					_separatorname = separatorname;

					_UpdateSepNodes(Drawable.Parse(_loadcontext, separatorname));

					relayout = true;
				}
			}

			_eachrowheightprop.ClearCache();
			// The dirty check is written before "|| relayout", so it always runs and cleans the
			// property even when relayout is already true.
			relayout = _eachrowheightprop.IfDirtyDoClean() || relayout;

			relayout = _rowheightprop.IfDirtyDoClean() || relayout;

			if (relayout)
			{
				FixRowHeights();
				RequestLayout();
			}
		}

		// Rebuilds _rowheights and _totalheight. The array is resized to count + 16 when it is too
		// small, or when more than 500 slots are spare: a length of 1000 with 400 items shrinks to
		// 416.
		void FixRowHeights()
		{
			var count = _data == null ? 0 : _data.Count;

			if (_rowheights.Length - count > 500)
			{
				Array.Resize(ref _rowheights, count + 16);
			}
			else if (_rowheights.Length < count)
			{
				Array.Resize(ref _rowheights, count + 16);
			}

			if (_data != null)
			{
				// Example with rowheight 30, spacing 4 and separator 2: gap 4, so rows 0, 1 and 2
				// get accumulated heights 30, 64 and 98.
				var gap = Math.Max(_spacing, _sepsize);

				var i = 0;
				var acc = 0;

				if (_eachrowheightprop.IsSet)
				{
					while (i < count)
					{
						// Each row's height is evaluated with row_height_index set to that row in
						// the list scope.
						_listscope.Set("row_height_index", i);
						_eachrowheightprop.ClearCache();
						var height = _eachrowheightprop.Value;
						acc += height;
						if (i != 0)
						{
							acc += gap;
						}
						_rowheights[i++] = new _RowHeightInfo { height = height, accumulated_height = acc };
					}
				}
				else
				{
					var height = _rowheightprop.Value;
					while (i < count)
					{
						acc += height;
						if (i != 0)
						{
							acc += gap;
						}
						_rowheights[i++] = new _RowHeightInfo { height = height, accumulated_height = acc };
					}
				}
			}

			// note this needs to be correct even when not updating of an invisible list widget, so other widgets that dynamically measure (such as scrolling list) still work

			_totalheight = _data == null || _data.Count == 0 ? 0 : _rowheights[_data.Count - 1].accumulated_height;
			_totalheight += GetPadding().TotalHeight;
		}

		private void AddRow(IScope scope, Widget c)
		{
			// Names the widget after its pool index. A separator node is created for each new row
			// whenever a separator name is known, including the first row, which OnLayout then
			// hides.
			c._name2 = _rows.Count.ToString();
			var ctx = new VListRowItemCtx(_loadcontext.ZendazoContext, _rows.Count, this);
			var childproperties = new VListChildProperties { widget = c, ctx = ctx, scope = scope };
			c.ChildProperties = childproperties;

			AddChild(c);

			// insert separator after
			if (_separatorname != null)
			{
				childproperties.sepnode = DrawNode.CreateHelper(this, Drawable.Parse(_loadcontext, _separatorname), State, childproperties.sepnode, Nodes.Self);
			}

			_rows.Add(childproperties);

			scope.Set("ctx", ctx);
		}

		protected override void OnMeasure(Mezz w, Mezz h, Rectangle clip)
		{
			// measure ignores visibility, so we can use it for the scrolling list

			SetMeasureSize(Mezz.Resolve(10, w), Mezz.Resolve(_totalheight, h));
		}

		public override bool NeedsRelayoutOnScroll { get { return true; } }

		// The gap is added before every row except the first, including rows outside the clip, and
		// cv moves to each row's bottom, so positions match the offsets from FixRowHeights.
		protected override void OnLayout(int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
		{
			base.OnLayout(x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			_flags |= Flags.RecordingVisibleDependency;

			var gapsize = Math.Max(_spacing, _sepsize);
			var padding = GetPadding();

			var ch = x + padding.Left;
			var cv = y + padding.Top;

			var count = _data == null ? 0 : _data.Count;
			var i = 0; // row index
			var ri = 0; // inner index

			var first = true;
			while (i < count)
			{
				var addgap = first == false;
				if (first)
				{
					first = false;
				}
				else
				{
					// top gap
					cv += gapsize;
				}

				var top = cv;
				var bottom = top + _rowheights[i].height;

				// Only the vertical clip is tested; every row spans the full width.
				if (bottom > clipy && top < clipy + cliph)
				{
					VListChildProperties ch_p;
					if (ri >= _rows.Count)
					{
						var instance = _template.Instantiate();
						var c = instance.Widget;
						AddRow(instance.Scope, c);

						ch_p = _rows[_rows.Count - 1];
						// note: have to set these after scope creation as scope creation looks up data/index in parent
						ch_p.ctx.Index = i;
						ch_p.ctx.Data = _data[i];
					}
					else
					{
						ch_p = _rows[ri];
						ch_p.ctx.Index = i;
						ch_p.ctx.Data = _data[i];
					}

					if (!addgap)
					{
						if (ch_p.sepnode != null)
						{
							ch_p.sepnode.Hide();
						}
					}
					else if (ch_p.sepnode != null)
					{
						// Centres the separator in the gap: a gap of 6 and separator of 2 give an
						// offset of 2, drawn from cv - 6 + 2. The offset is clamped at 0 when the
						// separator is taller than the spacing.
						var ssoff = (gapsize - _sepsize) / 2;
						if (ssoff < 0)
						{
							ssoff = 0;
						}
						ch_p.sepnode.Show(Nodes.Self, x, cv - gapsize + ssoff, w, _sepsize, BaseThickness);
					}

					ch_p.widget.HideOverride = false;

					Mezz.MeasureChild(
						ch_p.widget,
						padding,
						LayoutSize.New(w, bottom - top),
						Mezz.Exactly(w),
						0,
						Mezz.Exactly(bottom - top),
						0,
						Rectangle.All
					);

					// The row is laid out at the padded left edge with the width less horizontal
					// padding, while it is measured with the full width w.
					ch_p.widget.Layout(ch, cv, w - padding.TotalWidth, bottom - top, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

					++ri;
				}

				cv = bottom;

				++i;
			}

			// remaining items that were not in rows are hidden as below will be < clipy
			while (ri < _rows.Count)
			{
				_rows[ri++].widget.HideOverride = true;
			}

			_flags &= ~Flags.RecordingVisibleDependency;
		}

		// As in the grid: when selectionobject is set, each item is mapped through it via the list
		// scope.
		object ConvertSelectionObject(object o)
		{
			if (_selectionobjectprop.IsSet)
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

		// Sets every item from the anchor to the clicked item, both ends included, to the opposite
		// of the clicked item's current state. The scan treats whichever end it meets first as the
		// start, swapping ends when the anchor comes first.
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
			var curr_is_selected = selection.Contains(po);

			while (i < _data.Count)
			{
				var v = ConvertSelectionObject(_data[i++]);
				if (scan)
				{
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

					if (v == last)
					{
						break;
					}
				}
			}
		}

		// height is the row's own height; accumulated_height is the row's bottom offset from the
		// top padding, with the gaps included.
		private struct _RowHeightInfo
		{
			public int height;
			public int accumulated_height;
		}
	}
}
