/*
 * Lays data items out as a vertical masonry of fixed-width cells. Items fill the columns left to
 * right, and each later item in a column starts below that column's previous cell, so the columns
 * grow independently. FixCellHeights computes each item's height by setting cell_height_index in
 * the shared scope and reading eachcellheight. OnLayout creates or reuses template cells only for
 * items that overlap the clip and hides the rest, so it relayouts on scroll. The selection methods
 * convert clicked items and toggle them singly or as a range in data order.
 */
using Zendazo;
using System;
using System.Collections.Generic;
using System.Linq;
using Fontagoo;

namespace QuameRio
{
	[ZendazoObject("vbricks", ScopeNoDepsVariables=new string[] { "cell_height_index", "selectionobject" })]
	public class VBricksWidget : RawContainer
	{
		// Scope also used by the property expressions; cell_height_index and selectionobject are
		// written into it just before eachcellheight or selectionobject is read.
		private IScope _bricksscope;
		
		// Pool of instantiated cells, reused by position on every layout; cells are hidden but
		// never removed.
		List<VBricksChildProperties> _cells = new List<VBricksChildProperties>();
		
		System.IDataSource _data;
		Size _cellspacing;
		SizeZendazoProperty _cellspacingprop;
		
		int _cellwidth;
		IntZendazoProperty _cellwidthprop;
		
		IntZendazoProperty _eachcellheightprop;
		
		ReferenceObjectZendazoProperty<object> _selectionobjectprop;
		
		DataSourceZendazoProperty _dataprop;
		
		// Height of each data item by index, filled by FixCellHeights; the array keeps 16 spare
		// slots when it is resized.
		int[] _cellheights = new int[16];
		
		[ZendazoConstructor]
		public VBricksWidget(Engine engine, LoadContext loadcontext, IScope scope) : base(engine, loadcontext, "pagebricks")
		{
			_bricksscope = scope;
		}
		
		
		Template<VBricksCellTemplateInstance> _template;
		[ZendazoChildObject("cell", Count=ChildCount.One)]
		public void AddCellTemplate(Template<VBricksCellTemplateInstance> template)
		{
			_template = template;
		}
		
		
		[ZendazoProperty("cellspacing", Type=typeof(Size))]
		public object __cellspacingprop {
			set { _cellspacingprop.Set(this, value); }
		}
		
		[ZendazoProperty("cellwidth", Type=typeof(Size), Required=true)]
		public object _cellwidtheq {
			set { _cellwidthprop.Set(this, value); }
		}
		
		[ZendazoProperty("eachcellheight", Type=typeof(Size), Required=true)]
		public object _eachcellheighteq {
			set { _eachcellheightprop.Set(this, value); }
		}
		
		[ZendazoProperty("selectionobject")]
		public object _selectionobjecteq {
			set { _selectionobjectprop.Set(this, value); }
		}
		
		[ZendazoProperty("data", Required=true)]
		public object _datasourceeq {
			set { _dataprop.Set(this, value); }
		}
		public System.IDataSource property_data {
			get { return _data; }
		}
		
		// Marking the height property dirty makes the next _Update recompute every height.
		private void evc_datachanged(System.IDataSource d)
		{
			_eachcellheightprop.ForceDirty(this);
		}
		
		protected override void _Dispose()
		{
			base._Dispose();
			_cellspacingprop.Dispose();
			_cellwidthprop.Dispose();
			_eachcellheightprop.Dispose();
			_selectionobjectprop.Dispose();
			_dataprop.Dispose();
		}
		
		protected override void _Update()
		{
			base._Update();
			
			bool needsfix = false;
			if(_dataprop.IfDirtyDoClean())
			{
				if(_data != null)
				{
					// The handler is detached from the old source before switching, so its changes
					// no longer trigger recomputation.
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
				needsfix = true;
				RequestLayout();
			}
			if(_cellspacingprop.IfDirtyDoClean())
			{
				Size s = _cellspacingprop.Value;
				if(s != _cellspacing)
				{
					_cellspacing = s;
					needsfix = true;
				}
			}
			if(_cellwidthprop.IfDirtyDoClean())
			{
				int i = _cellwidthprop.Value;
				if(i != _cellwidth)
				{
					_cellwidth = i;
					needsfix = true;
				}
			}
			_eachcellheightprop.ClearCache();
			if(_eachcellheightprop.IfDirtyDoClean())
			{
				needsfix = true;
			}
			if(needsfix)
			{
				FixCellHeights();
				RequestLayout();
			}
		}
		// The array is shrunk when it has more than 500 spare slots and grown when it is too
		// short, in both cases to count + 16; for example, 20 items with 16 slots gives 36. Each
		// height is then evaluated with its own index.
		private void FixCellHeights()
		{
			int datac = _data == null ? 0 : _data.Count;
			if(_cellheights.Length - datac > 500)
			{
				System.Array.Resize(ref _cellheights,datac+16);
			}
			else if(_cellheights.Length < datac)
			{
				System.Array.Resize(ref _cellheights,datac+16);
			}
			if(_data != null)
			{
				for(int i = 0; i < datac; i++)
				{
					_bricksscope.Set("cell_height_index", i);
					// The cache is cleared for each index so the expression is evaluated again
					// with the new index.
					_eachcellheightprop.ClearCache();
					_cellheights[i] = _eachcellheightprop.Value;
				}
			}
		}
		// The context records the cell's slot in the pool; the cell's scope receives it as "ctx".
		private void AddCell(IScope scope, Widget c)
		{
			VBricksCellItemCtx ctx = new VBricksCellItemCtx(_loadcontext.ZendazoContext, _cells.Count, this);
			VBricksChildProperties cp = new VBricksChildProperties() {
					widget = c,
					ctx = ctx,
					scope = scope
			};
			c.ChildProperties = cp;
			AddChild(c);
			_cells.Add(cp);
			
			scope.Set("ctx", ctx);
		}
		protected override void OnMeasure (Mezz w, Mezz h, Rectangle clip)
		{
			Padding padding = GetPadding();
			int datac = _data == null ? 0 : _data.Count;
			
			int x = padding.Left;
			int y = padding.Top;
			int maxx = 0;
			int maxy = 0;
			int i = 0;
			
			// A zero cell width measures as 0x0, and OnLayout then places nothing.
			if(_cellwidth == 0)
			{
				SetMeasureSize(Mezz.Resolve(0, w), Mezz.Resolve(0, h));
				return;
			}
			
			// Columns = floor((inner width + spacing) / (cell width + spacing)), at least 1.
			// Adding the spacing once allows for no gap after the last column; for example, a
			// width of 330, cells 100 wide and spacing 10 give 340 / 110, which is 3 columns.
			int[] columnh = new int[Math.Max(1, (int)Math.Floor((double)(w.Span - padding.Left - padding.Right + _cellspacing.Width) / (double)(_cellwidth + _cellspacing.Width)))];
			
			int column = 0;
			int row = 0;
			while(i < datac)
			{
				int cellh = _cellheights[i];

				// The first row starts at the top padding; each later cell starts one spacing
				// below the bottom of its column.
				if(row != 0)
				{
					y = columnh[column] + _cellspacing.Height;
				}
				columnh[column] = y + cellh;
				
				maxx = Math.Max(maxx, x + _cellwidth);
				maxy = Math.Max(maxy, y + cellh);
				
				column++;
				if(column == columnh.Length)
				{
					column = 0;
					row++;
				}
				
				// x wraps back to the left padding when the next cell would pass the right
				// padding.
				x += _cellwidth + _cellspacing.Width;
				
				if(x + _cellwidth > w.Span - padding.Right)
				{
					x = padding.Left;
				}
				i++;
			}
			SetMeasureSize(Mezz.Resolve(maxx, w), Mezz.Resolve(maxy, h));
		}
		
		// Which cells exist depends on the clip, so each scroll needs a new layout.
		public override bool NeedsRelayoutOnScroll
		{
			get
			{
				return true;
			}
		}
		
		protected override void OnLayout (int x, int y, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
		{
			base.OnLayout (x, y, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
			
			_flags |= Flags.ForceLayout;
			
			Padding padding = GetPadding();
			
			int chindex = 0;
			
			if(_cellwidth != 0)
			{
				
				int[] columnh = new int[Math.Max(1, (int)Math.Floor((double)(w - padding.Left - padding.Right + _cellspacing.Width) / (double)(_cellwidth + _cellspacing.Width)))];
				
				int column = 0;
				int row = 0;
				int rx = x + padding.Left;

				int datac = _data == null ? 0 : _data.Count;
				for(int i = 0; i < datac; i++)
				{
					int cellh = _cellheights[i];
					int ry;
					if(row == 0)
					{
						ry = y + padding.Top;
					}
					else
					{
						ry = columnh[column] + _cellspacing.Height;
					}
					int ryy = ry;
					int rby = ryy + cellh;
					
					int rlx = rx;
					int rrx = rlx + _cellwidth;
										
					columnh[column] = rby;
					
					column++;
					if(column == columnh.Length)
					{
						column = 0;
						row++;
					}
					
					// is cell to be created?
					bool create = ryy < clipy + cliph && rby > clipy && rrx > clipx && rlx < clipx + clipw;
					
					// The pool index advances only for visible items, so pool slot 0 holds the
					// first visible item, not item 0; a new instance is added when the pool runs
					// out.
					if(create)
					{
						VBricksChildProperties cp;
						if(chindex >= _cells.Count)
						{
							VBricksCellTemplateInstance cti = _template.Instantiate();
							AddCell(cti.Scope, cti.Widget);
							cp = _cells[_cells.Count - 1];
							cp.ctx.Index = i;
							cp.ctx.Data = _data[i];
						}
						else
						{
							cp = _cells[chindex];
							cp.ctx.Index = i;
							cp.ctx.Data = _data[i];
						}
						
						cp.widget.HideOverride = false;
						
						// Each cell is measured and laid out at exactly the cell width and that
						// item's height.
						Mezz.MeasureChild(cp.widget, padding, LayoutSize.New(LayoutSize.Fill, LayoutSize.Fill), Mezz.Exactly(_cellwidth), 0, Mezz.Exactly(cellh), 0, Rectangle.All);
						cp.widget.Layout(rlx, ry, _cellwidth, cellh, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
						
						chindex++;
					}
					
					rx += _cellwidth + _cellspacing.Width;

					if(rx + _cellwidth > x + w - padding.Right)
					{
						rx = x + padding.Left;
					}
				}
			}
			
			// Pool cells left over after this pass are hidden so they can be reused later.
			while(chindex < _cells.Count)
			{
				_cells[chindex++].widget.HideOverride = true;
			}
			
			_flags &= ~Flags.ForceLayout;
		}
		
		// When selectionobject is set, the item is placed in the scope and the expression's result
		// is returned; otherwise the item itself is returned.
		object ConvertSelectionObject(object o)
		{
			if(_selectionobjectprop.IsSet)
			{
				_bricksscope.Set("selectionobject", o);
				
				_selectionobjectprop.ClearCache();
				return _selectionobjectprop.Value;
			}
			return o;
		}
		
		// Toggles the converted item and makes it the anchor for later range clicks.
		public void SelectionClick(Selection selection, object o, string type)
		{
			o = ConvertSelectionObject(o);
			
			selection.Toggle(o, type);
			selection.LastObject = o;
		}
		
		// Without an anchor, or when the anchor itself is clicked, this acts as a single click.
		// Otherwise items are scanned in data order. The first of anchor and clicked item that is
		// found opens the range, and the other closes it, with both ends included. For example,
		// with items a to e, anchor b and d unselected, b, c and d are added. Items are compared
		// by reference.
		public void SelectionClickRange(Selection selection, object o, string type)
		{
			object newo = ConvertSelectionObject(o);
			object has = selection.LastObject;
			if(has == null || newo == has)
			{
				selection.Toggle(newo, type);
				selection.LastObject = newo;
				return;
			}
			
			selection.LastObject = newo;
			
			bool going = true;
			int i = 0;
			
			// If the clicked item is already selected, the whole range is removed instead of
			// added.
			bool gointo = selection.Contains(newo);
			
			while(i < _data.Count)
			{
				object data = ConvertSelectionObject(_data[i++]);
				
				if(going)
				{
					if(data == has)
					{
						// prepare
						going = false;
						
						// include first
						if(gointo)
						{
							selection.Remove(data);
						}
						else
						{
							selection.Add(data, type);
						}
						
						// swap in order to stay in
						object swap = has;
						has = newo;
						newo = swap;
					}
					else if(data == newo)
					{
						// include second
						going = false;
						
						if(gointo)
						{
							selection.Remove(data);
						}
						else
						{
							selection.Add(data, type);
						}
					}
				}
				else
				{
					if(gointo)
					{
						selection.Remove(data);
					}
					else
					{
						selection.Add(data, type);
					}
					if(data == has)
					{
						break;
					}
				}
			}
		}
	}
}
