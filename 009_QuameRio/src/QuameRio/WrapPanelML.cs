/*
 * Arranges widgets in rows that wrap to the next line when the available width runs out. It also
 * implements a notebook of pages and small holder classes for template instances. The loader calls
 * constructors, the write-only property setters (which only store values into property objects)
 * and the child adders, then OnLoaded checks the panel's configuration. _Update copies dirty
 * property values into fields and requests layout. OnMeasure and OnLayout both group children
 * through _LayoutRows: measuring runs a callback on each child and then stretches Fill children,
 * while layout only places children at their measured sizes according to the alignment.
 * RefreshDataItems keeps the template-made children and the _items list the same length as the
 * data source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zendazo.Runtime;
using Fontagoo;

namespace QuameRio
{
    // this is getting named item
    [ZendazoObject(ScopingBehavior = ScopingBehavior.Public, ScopeVariables = new string[] { "ctx" })]
    public class WrapPanelItemTemplateInstance
    {
        // Holds what one instantiated item template produced. WrapPanel.AddTemplateChild reads
        // Widget, Margin and Size to attach the widget, then fills in ctx.
        public Widget Widget;
        public IScope Scope;
        // Assigned by WrapPanel.AddTemplateChild, which also stores it in Scope under "ctx", the
        // name listed in ScopeVariables.
        public WrapPanelItemCtx ctx;
        public object Margin, Size;
        [ZendazoConstructor]
        public WrapPanelItemTemplateInstance(IScope scope)
        {
            Scope = scope;
        }
        [ZendazoChildObject(Count = ChildCount.Multiple)]
        public void AddChild(Widget c, [ZendazoChildProperty("margin", Type = typeof(Padding))]object margin, [ZendazoChildProperty("size", Type = typeof(NullSize))]object size)
        {
            c.EnsureSelfNode();
            // Each call overwrites the widget, margin and size, so when a template gives several
            // children the panel receives only the last one.
            this.Widget = c;
            this.Margin = margin;
            this.Size = size;
        }
    }

    /// <summary>
    /// Per-child size and margin, stored in Widget.ChildProperties. _Update, _LayoutRows and
    /// OnMeasure read it back; a child without it is laid out with zero margin and Auto size.
    /// </summary>
    public class WrapPanelChildProps
    {
        public LayoutSizeZendazoProperty SizeProp;
        public PaddingZendazoProperty MarginProp;

        public WrapPanelChildProps()
        {
            SizeProp = new LayoutSizeZendazoProperty(LayoutSize.Auto, LayoutSize.Auto);
            MarginProp = new PaddingZendazoProperty(Padding.ZeroPadding);
        }
        public bool IfDirtyDoClean()
        {
            // Both calls are made before the results are combined. A short-circuit `||` would skip
            // cleaning the margin whenever the size was dirty.
            var s = SizeProp.IfDirtyDoClean();
            var m = MarginProp.IfDirtyDoClean();
            return s || m;
        }

        public static void Consume(WrapPanel parent, Widget c, object margin, object size)
        {
            // When both values are the default struct of their types, no props object is attached
            // and the layout fallbacks apply. Any other margin or size value, including one that
            // is not a Padding or NullSize, gets a props object.
            if (margin is Padding && (Padding)margin == default(Padding)
                && size is NullSize && (NullSize)size == default(NullSize))
                return;
            var props = new WrapPanelChildProps();
            props.SizeProp.Set(parent, size);
            props.MarginProp.Set(parent, margin);
            // From here on _Update checks this object and requests a layout when either property
            // is dirty.
            c.ChildProperties = props;
        }
    }

    /// <summary>
    /// Children come either from explicit child elements or from one &lt;item&gt; template made
    /// once per entry of &lt;data&gt;. OnLoaded enforces that the two are never mixed.
    /// </summary>
    [ZendazoObject("wrappanel", ScopeNoDepsVariables = new string[] { "selectionobject" }, OnLoaded = "OnLoaded")]
    public class WrapPanel : RawContainer
    {
        // Exposes how many children the last _LayoutRows pass counted as shown.
        public class DisplayProperties
        {
            WrapPanel _parent;
            int _count;
            public DisplayProperties(WrapPanel parent)
            {
                _parent = parent;
            }
            public int Count { get { return _count; } set
                {
                    // Returning early on an unchanged count means repeated layout passes send no
                    // change notice unless the number of shown children actually changes.
                    if (_count == value)
                        return;
                    _count = value;
                    _parent.LoadContext.ZendazoContext.NotifyChanged(this);
                } 
            }
            public int property_count { get { return _count; } }
        }

        // Set by the <item> child element. RefreshDataItems instantiates it once for every data
        // entry that has no child yet.
        Template<WrapPanelItemTemplateInstance> _template;
        // Template instances in the order they were added. AddTemplateChild and RefreshDataItems
        // keep it the same length as _children in data mode, which lets _LayoutRows and the
        // removal loop index both lists by the same position.
        List<WrapPanelItemTemplateInstance> _items = new List<WrapPanelItemTemplateInstance>();
        // Set by the explicit AddChild; OnLoaded uses it to reject a panel that also has <item> or
        // <data>.
        bool _hasexplicitchildren;
        ReferenceObjectZendazoProperty<object> _selectionobjectprop;
        // The scope given at construction. ConvertSelectionObject writes each object into it under
        // "selectionobject" before reading the bound selection value.
        IScope _listscope;
        // The data source currently subscribed to. _dataprop holds the bound value, and _Update
        // moves it here while switching the Changed handler.
        System.IDataSource _data;
        DataSourceZendazoProperty _dataprop;

        protected override void _Dispose()
        {
            base._Dispose();
            // Detaching the handler stops the data source from calling RefreshDataItems on a
            // disposed panel.
            if (_data != null)
                _data.Changed -= evc_datachanged;
            _selectionobjectprop.Dispose();
            _dataprop.Dispose();
            _spacingprop.Dispose();
            _vspacingprop.Dispose();
            _alignmentprop.Dispose();
        }
        public DisplayProperties property_display { get { return Display; } }
        public DisplayProperties Display { get; private set; }

        [ZendazoConstructor]
        public WrapPanel(Engine engine, LoadContext loadcontext, IScope scope)
            : base(engine, loadcontext, "wrappanel")
        {
            EnsureSelfNode();
            _listscope = scope;
            Display = new DisplayProperties(this);
        }
        // These setters only store the loader's value in the property object; the matching field
        // changes when _Update sees the property dirty.
        [ZendazoProperty("selectionobject")]
        public object _selectionobjecteq
        {
            set
            {
                _selectionobjectprop.Set(this, value);
            }
        }
        [ZendazoProperty("data")]
        public object _datasourceeq
        {
            set
            {
                _dataprop.Set(this, value);
            }
        }
        public IDataSource property_data { get { return _data; } }
        // A content change rebuilds the item list first, so the layout that follows sees the new
        // number of children.
        void evc_datachanged(IDataSource d)
        {
            RefreshDataItems();
            RequestLayout();
        }
        [ZendazoChildObject("item", Count = ChildCount.Single)]
        public void AddItemTemplate(Template<WrapPanelItemTemplateInstance> template)
        {
            _template = template;
        }

        // Horizontal gap between neighbours in a row. If the spacing property is never set,
        // OnStylePropertyChanged takes it from the style instead.
        int _spacing;
        IntZendazoProperty _spacingprop;

        // Vertical gap between rows; it is added only between rows, never above the first or below
        // the last.
        int _vspacing;
        IntZendazoProperty _vspacingprop;

        // Only the nine values handled in OnLayout are accepted. Any other value throws when
        // layout runs, not when it is set.
        string _alignment = "middleleft";
        StringZendazoProperty _alignmentprop;

        [ZendazoProperty("spacing", Type = typeof(int))]
        public object __spacingprop
        {
            set
            {
                _spacingprop.Set(this, value);
            }
        }
        [ZendazoProperty("vspacing", Type = typeof(int))]
        public object __vspacingprop
        {
            set
            {
                _vspacingprop.Set(this, value);
            }
        }
        [ZendazoProperty("alignment", Type = typeof(string))]
        public object __alignmentprop
        {
            set
            {
                _alignmentprop.Set(this, value);
            }
        }

        // The widget is added to the children before its entry goes into _items, so both lists
        // grow together. The new ctx is built with _items.Count after the append (1 for the first
        // item), and RefreshDataItems sets ctx.Index to the 0-based position right after this
        // call.
        public void AddTemplateChild(WrapPanelItemTemplateInstance ti)
        {
            AddChild(ti.Widget);
            WrapPanelChildProps.Consume(this, ti.Widget, ti.Margin, ti.Size);
            _items.Add(ti);
            ti.ctx = new WrapPanelItemCtx(_loadcontext.ZendazoContext, _items.Count, this);
            ti.Scope.Set("ctx", ti.ctx);
        }
        [ZendazoChildObject]
        public void AddChild(Widget c, [ZendazoChildProperty("margin", Type = typeof(Padding))]object margin, [ZendazoChildProperty("size", Type = typeof(NullSize))]object size)
        {
            // Recording the flag lets OnLoaded reject a panel that mixes explicit children with
            // <item> or <data>.
            _hasexplicitchildren = true;
            AddChild(c);
            WrapPanelChildProps.Consume(this, c, margin, size);
            RequestLayout();
            Dirty();
        }
        public void OnLoaded()
        {
            // Three rules: data needs an item template, an item template needs data, and explicit
            // children exclude both.
            if (_dataprop.IsSet && _template == null)
                throw new Exception(string.Format("wrappanel '{0}' has <data>, but no <item> template", Name));
            if (!_dataprop.IsSet && _template != null)
                throw new Exception(string.Format("wrappanel '{0}' has <item> template, but not <data>", Name));
            if (_hasexplicitchildren)
            {
                if (_dataprop.IsSet || _template != null)
                    throw new Exception(string.Format("wrappanel '{0}' has child widgets, but also has a <item> template and/or <data>. You can only have item+data or children, but not both.", Name));
            }
        }
        protected override void _Update()
        {
            // First pass: a dirty size or margin on any child requests a layout. That child's
            // props are cleaned here, so each change triggers a layout only once.
            int i = 0;
            while (i < _children.Count)
            {
                var c = _children.Items[i++];
                var props = c.ChildProperties as WrapPanelChildProps;
                if (props != null && props.IfDirtyDoClean())
                    RequestLayout();
            }
            base._Update();

            // The old source is detached before the new one is attached, so a rebinding never
            // leaves two handlers. RefreshDataItems runs whenever the property was dirty, even if
            // it resolves to the same source.
            if (_dataprop.IfDirtyDoClean())
            {
                if (_data != null)
                    _data.Changed -= evc_datachanged;
                if (_dataprop.Value == null)
                    _data = null;
                else
                {
                    _data = _dataprop.Value;
                    if (_data != null)
                        _data.Changed += evc_datachanged;
                }
                RefreshDataItems();
                RequestLayout();
            }
            if (_spacingprop.IfDirtyDoClean())
            {
                int newspacing = _spacingprop.Value;
                // Layout is requested only when the value really differs, so setting the same
                // spacing again costs nothing.
                if (newspacing != _spacing)
                {
                    _spacing = newspacing;
                    this.RequestLayout();
                }
            }
            if (_vspacingprop.IfDirtyDoClean())
            {
                int newspacing = _vspacingprop.Value;
                if (newspacing != _vspacing)
                {
                    _vspacing = newspacing;
                    this.RequestLayout();
                }
            }
            if (_alignmentprop.IfDirtyDoClean())
            {
                var newa = _alignmentprop.Value;
                if (newa != _alignment)
                {
                    _alignment = newa;
                    this.RequestLayout();
                }
            }
        }
        protected override void OnStylePropertyChanged()
        {
            base.OnStylePropertyChanged();
            // An explicitly set spacing property wins; the style's spacing applies only while the
            // property is unset.
            if (!_spacingprop.IsSet)
            {
                var sp = Style.GetSpacing(_styleproperty.Value, State);
                if (sp != _spacing)
                {
                    _spacing = sp;
                    this.RequestLayout();
                }
            }
        }
        // Children without props (see Consume) get zero margin.
        Padding _GetChildMargin(WrapPanelChildProps props)
        {
            if (props == null)
                return Padding.ZeroPadding;
            return props.MarginProp.Value;
        }
        LayoutSize _GetChildSize(WrapPanelChildProps props)
        {
            if (props != null)
                return props.SizeProp.Value;
            return LayoutSize.New(LayoutSize.Auto, LayoutSize.Auto);
        }
        // Measuring has two passes. The first measures each child inside _LayoutRows just before
        // the fit test, treating Fill as Auto because the row's final width is not yet known. The
        // second pass runs only with an exact width, and there Fill children are measured again to
        // their share of their row.
        protected override void OnMeasure(Mezz mw, Mezz mh, Rectangle clip)
        {
            var padding = GetPadding();
            int allh = 0;
            int maxw;
            
            var rows = _LayoutRows((c, cprops, therows, row, fullp) =>
                {
                    var sa = _GetChildSize(cprops);
                    int sh = sa.Height.Value;
                    int sw = sa.Width.Value;
                    if (sw == LayoutSize.Fill)
                        sw = LayoutSize.Auto;
                    if (sh == LayoutSize.Fill)
                        sh = LayoutSize.Auto;

                    // this is kind of cheesy
                    Mezz cmh = Mezz.AtMost(mh.Span - (allh + _vspacing * (therows.Count - 1)));
                    if (mw.Spec == MeasureSpec.Exactly)
                        Mezz.MeasureChild(c, fullp, new LayoutSize{ Width = sw, Height = sh }, Mezz.AtMost(mw.Span), 0, cmh, 0, clip);
                    else
                        Mezz.MeasureChild(c, fullp, new LayoutSize { Width = sw, Height = sh }, mw, 0, cmh, 0, clip);
                }, mw.Span, out allh, out maxw);
            // Each row's leftover width, mw.Span minus row.Width, is split evenly among its
            // Fill-width children, and Fill-height children get the row's height. Example: span
            // 400, row 310, two Fill children: each grows by 45. Integer division drops the
            // remainder: with 100 left over and three Fill children each gets 33.
            if (mw.Spec == MeasureSpec.Exactly)
            {
                int i = 0;
                foreach (var row in rows)
                {
                    int fillcount = 0;
                    bool needsheight = false;
                    foreach (var child in row)
                    {
                        var p = child.Item1.ChildProperties as WrapPanelChildProps;
                        if (p != null)
                        {
                            if (p.SizeProp.Value.Width.Value == LayoutSize.Fill)
                                fillcount++;
                            if (p.SizeProp.Value.Height.Value == LayoutSize.Fill)
                                needsheight = true;
                        }
                    }
                    // This can be negative when a row's first child alone is wider than the span,
                    // which shrinks the Fill children. A row is re-measured only when width is
                    // left over or some child wants Fill height.
                    int leftoverw = mw.Span - row.Width;
                    if (leftoverw != 0 || needsheight)
                    {
                        foreach (var c in row)
                        {
                            var child = c.Item1;
                            var p = child.ChildProperties as WrapPanelChildProps;
                            var sa = _GetChildSize(p);
                            bool measure = false;
                            int cheight = child.MeasuredHeight;
                            if (sa.Height.Value == LayoutSize.Fill)
                            {
                                cheight = row.Height;
                                measure = true;
                            }
                            int cwidth = child.MeasuredWidth;
                            if (sa.Width.Value == LayoutSize.Fill)
                            {
                                // fillcount is at least 1 here because this child itself has a
                                // Fill width and was counted above.
                                cwidth += leftoverw / fillcount;
                                measure = true;
                            }
                            if (measure)
                            {
                                var cp = padding + _GetChildMargin(p);
                                Mezz.MeasureChild(child, cp, sa, Mezz.Exactly(cwidth), 0, Mezz.Exactly(cheight), 0, clip);
                            }
                        }
                    }
                    ++i;
                }
            }

            // The final size uses the first pass's totals. Example: row heights summing to 150,
            // three rows, _vspacing 10 and padding height 8 give 150 + 8 + 20 = 178, which
            // Mezz.Resolve then matches against mh.
            maxw += padding.TotalWidth;
            allh += padding.TotalHeight + (_vspacing * (rows.Count - 1));
            SetMeasureSize(Mezz.Resolve(maxw, mw), Mezz.Resolve(allh, mh));
        }
        // Fills rows greedily in child order. A row's first child always goes in, even if it is
        // too wide. Any later child goes in only if row width + spacing + its width + its margin +
        // panel padding is at most w. Example: w 300, no padding, spacing 10, widths 100, 100, 100
        // give 100, then 210, then 320 > 300, so the third starts a new row. allh totals the row
        // heights without vertical gaps, and maxw is the widest row.
        List<Row> _LayoutRows(Action<Widget, WrapPanelChildProps, List<Row>, Row, Padding> measurefunc, int w, out int allh, out int maxw)
        {
            var padding = GetPadding();
            int i = 0;
            allh = 0;
            maxw = 0;
            var rows = new List<Row>();
            var row = new Row(_spacing);
            rows.Add(row);
            int displayindex = 0;
            while (i < _children.Count)
            {
                var c = _children.Items[i];
                var props = c.ChildProperties as WrapPanelChildProps;
                // Invisible children are skipped only without a data source; with data, every
                // child takes part in the layout.
                if (_data == null && !c.ReallyVisible)
                {
                    ++i;
                    continue;
                }
                // The bounds check covers explicit children, for which _items stays empty.
                if (i < _items.Count)
                    _items[i].ctx.Display.Index = displayindex;
                ++displayindex;
                var fullp = padding + _GetChildMargin(props);
                // Row keeps only the margin; fullp adds the panel's padding and goes to the
                // measure callback.
                var childpadding = _GetChildMargin(props);
                if (measurefunc != null)
                    measurefunc(c, props, rows, row, fullp);
                if (row.Count == 0)
                {
                    row.Add(c, childpadding);
                    maxw = Math.Max(maxw, row.Width);
                }
                else if (row.Width + _spacing + c.MeasuredWidth + childpadding.TotalWidth + padding.TotalWidth <= w)
                {
                    row.Add(c, childpadding);
                    maxw = Math.Max(maxw, row.Width);
                }
                else
                {
                    // start a new row and place this child again
                    allh += row.Height;
                    row = new Row(_spacing);
                    rows.Add(row);
                    // Both counters are stepped back so the increment below returns to the same
                    // child and index, and the child then goes into the fresh row as its first
                    // entry.
                    --i;
                    --displayindex;
                }
                ++i;
            }
            // The loop adds a row's height only when it closes the row, so the last row is added
            // here. The list always holds at least one row, so this also works with no children.
            allh += rows[rows.Count - 1].Height;
            Display.Count = displayindex;
            return rows;
        }
        // Width sums each child's measured width plus its margin, with one spacing between
        // neighbours. Example: 100 and 80 with no margins and spacing 10 give 190. With no entries
        // the sum would be -spacing, so it is clamped to 0. Height is the tallest measured height,
        // margins not included.
        public class Row : IEnumerable<Tuple<Widget, Padding>>
        {
            List<Tuple<Widget, Padding>> _l = new List<Tuple<Widget, Padding>>();
            int _spacing;
            int _w;
            int _h;
            public Row(int spacing)
            {
                _spacing = spacing;
            }
            public int Height { get { return _h; } }
            public int Width { get { return Math.Max(0, _w + (_spacing * (_l.Count - 1))); } }
            public int Count { get { return _l.Count; } }
            public void Add(Widget w, Padding childpadding)
            {
                _l.Add(Tuple.Create(w, childpadding));
                _w += w.MeasuredWidth + childpadding.TotalWidth;
                _h = Math.Max(_h, w.MeasuredHeight);
            }

            /// <summary>
            /// Both enumerators yield the entries in insertion order, which OnLayout follows to
            /// place children left to right.
            /// </summary>
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                foreach (var x in _l)
                    yield return x;
            }
            System.Collections.Generic.IEnumerator<Tuple<Widget, Padding>> System.Collections.Generic.IEnumerable<Tuple<Widget, Padding>>.GetEnumerator()
            {
                foreach(var x in _l)
                    yield return x;
            }
        }
        // Regroups the children into rows with the current measured sizes and no re-measuring, so
        // the rows match OnMeasure when w equals the measured width. It then picks a vertical
        // start for the block and a horizontal start for each row.
        protected override void OnLayout(int ox, int oy, int w, int h, int scrolledx, int scrolledy, int clipx, int clipy, int clipw, int cliph)
        {
            base.OnLayout(ox, oy, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

            var padding = GetPadding();
            
            int allh;
            int maxw;
            var rows = _LayoutRows(null, w, out allh, out maxw);
            // The vertical gaps are added here because the allh from _LayoutRows leaves them out.
            allh += (_vspacing * (rows.Count - 1));
            int y = oy + padding.Top;
            // The top values start below the top padding and the bottom values end above the
            // bottom padding. The middle values centre the whole block within h. Example: oy 0, h
            // 200, block 120 gives y = 100 - 60 = 40.
            switch(_alignment)
            {
                case "topleft":
                    y = oy + padding.Top;
                    break;
                case "topcenter":
                    y = oy + padding.Top;
                    break;
                case "topright":
                    y = oy + padding.Top;
                    break;
                case "middleleft":
                    y = (oy + (h/2)) - (allh / 2);
                    break;
                case "middlecenter":
                    y = (oy + (h / 2)) - (allh / 2);
                    break;
                case "middleright":
                    y = (oy + (h / 2)) - (allh / 2);
                    break;
                case "bottomleft":
                    y = oy + h - padding.Bottom - allh;
                    break;
                case "bottomcenter":
                    y = oy + h - padding.Bottom - allh;
                    break;
                case "bottomright":
                    y = oy + h - padding.Bottom - allh;
                    break;
                default:
                    throw new Exception("invalid alignment type for wrappanel: " + _alignment);
            }
            foreach (var row in rows)
            {
                int x;
                // Each row is aligned on its own width. Example for a centred value: ox 0, w 300,
                // row 190 gives x = 150 - 95 = 55.
                switch (_alignment)
                {
                    case "topleft":
                        x = ox + padding.Left;
                        break;
                    case "middleleft":
                        x = ox + padding.Left;
                        break;
                    case "bottomleft":
                        x = ox + padding.Left;
                        break;
                    case "topcenter":
                        x = (ox + (w / 2)) - (row.Width / 2);
                        break;
                    case "middlecenter":
                        x = (ox + (w / 2)) - (row.Width / 2);
                        break;
                    case "bottomcenter":
                        x = (ox + (w / 2)) - (row.Width / 2);
                        break;
                    case "topright":
                        x = ox + w - padding.Right - row.Width;
                        break;
                    case "middleright":
                        x = ox + w - padding.Right - row.Width;
                        break;
                    case "bottomright":
                        x = ox + w - padding.Right - row.Width;
                        break;
                    default:
                        throw new Exception("invalid alignment type for wrappanel: " + _alignment);
                }
                foreach (var c in row)
                {
                    var child = c.Item1;
                    var childpadding = c.Item2;
                    // Children are placed at their measured size, offset by their left and top
                    // margins, so Fill children keep the size OnMeasure's second pass gave them.
                    child.Layout(x + childpadding.Left, y + childpadding.Top, child.MeasuredWidth, child.MeasuredHeight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
                    x += child.MeasuredWidth + childpadding.TotalWidth;
                    x += _spacing;
                }
                y += row.Height + _vspacing;
            }
        }

		// Visibility decides whether _LayoutRows skips a child when there is no data source, so
		// the rows have to be rebuilt.
		protected override void OnChildVisibilityChanged(Widget child)
		{
			RequestLayout();
		}

        // Makes the item children match _data. Existing items get the entry at their ctx.Index, or
        // null past the end. Missing positions get a new template instance. Surplus children are
        // removed from the end. Example: growing from 3 entries to 5 updates items 0 to 2 and
        // creates 3 and 4; shrinking from 5 to 3 nulls items 3 and 4, and the removal loop then
        // disposes them.
        void RefreshDataItems()
        {
            int i = 0;
            int numitemsrequired = 0;
            if (_data == null)
            {
                // Only the data is cleared here; numitemsrequired stays 0, so the loop at the end
                // removes every child.
                while (i < _items.Count)
                    _items[i++].ctx.Data = null;
            }
            else
            {
                // update existing items
                while (i < _items.Count)
                {
                    var itm = _items[i++];
                    if (itm.ctx.Data == null)
                    {
                        if (itm.ctx.Index >= _data.Count)
                            itm.ctx.Data = null;
                        else
                            itm.ctx.Data = _data[itm.ctx.Index];
                    }
                    else
                    {
                        if (itm.ctx.Index >= _data.Count)
                            itm.ctx.Data = null;
                        else
                            itm.ctx.Data = _data[itm.ctx.Index];
                    }
                }

                // add new items
                numitemsrequired = _data.Count;
                while (i < numitemsrequired)
                {
                    // A new instance is made only where no child exists yet at this position.
                    if (i >= _children.Count)
                    {
                        AddTemplateChild(_template.Instantiate());
                        _items[_items.Count-1].ctx.Index = i;
                        _items[_items.Count - 1].ctx.Data = _data[i];
                    }
                    ++i;
                }
            }

            // remove extra ones
            while (numitemsrequired < _children.Count)
            {
                // Removing from the end keeps the surviving children at the same positions as
                // their _items entries and their indexes.
                var c = _children.Items[_children.Count - 1];
                RemoveChild(c);
                c.Dispose();
                _items.RemoveAt(_items.Count - 1);
            }
        }

        object ConvertSelectionObject(object o)
        {
            // With a bound selectionobject, the raw object is put in scope and the cache cleared,
            // so Value is computed for this object instead of being reused from the previous call.
            // Without a binding the object itself is the selection key.
            if (_selectionobjectprop.IsSet)
            {
                _listscope.Set("selectionobject", o);
                _selectionobjectprop.ClearCache();
                return _selectionobjectprop.Value;
            }
            else
                return o;
        }

        // The converted object becomes the anchor for a later range click.
        public void SelectionClick(Selection selection, object o, string type)
        {
            o = ConvertSelectionObject(o);
            selection.Toggle(o, type);
            selection.LastObject = o;
        }
        // Applies one action to every data entry from the anchor to the clicked entry, inclusive.
        // The action is the opposite of the clicked entry's current membership: remove if it was
        // selected, otherwise add. With no anchor, or a click on the anchor itself, this is a
        // plain toggle. Entries are compared with == on object, which is reference equality.
        public void SelectionClickRange(Selection selection, object o, string type)
        {
            object firsto = ConvertSelectionObject(o);
            object lasto = selection.LastObject;
            if (lasto == null || firsto == lasto)
            {
                SelectionClick(selection, o, type);
                return;
            }
            selection.LastObject = firsto;
            bool counting = true;
            int i = 0;
            bool wasselected = selection.Contains(firsto);
            // Example: data a, b, c, d, anchor b, click d. a is skipped; b matches the anchor and
            // the endpoints are swapped; c is changed; d is changed and ends the loop. Clicking b
            // with anchor d reaches b through the second branch with no swap needed.
            while (i < _data.Count)
            {
                var d = ConvertSelectionObject(_data[i++]);
                if (counting)
                {
                    if (d == lasto)
                    {
                        counting = false;
                        if (wasselected)
                            selection.Remove(d);
                        else
                            selection.Add(d, type);
                        // swap data1 and data2, so that we always break when we read data2
                        var tmp = lasto;
                        lasto = firsto;
                        firsto = tmp;
                    }
                    else if (d == firsto)
                    {
                        counting = false;
                        if (wasselected)
                            selection.Remove(d);
                        else
                            selection.Add(d, type);
                    }
                }
                else
                {
                    if (wasselected)
                        selection.Remove(d);
                    else
                        selection.Add(d, type);
                    if (d == lasto)
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Holds the widget and scope of one instantiated _uitemplate. Its scope variable receives the
    /// notebook that created it.
    /// </summary>
    [ZendazoObject(ScopingBehavior = ScopingBehavior.Public, ScopeVariables = new string[] { "_notebookctx" })]
    public class NoteBookTemplate
    {
        public Widget Widget;
        public IScope Scope;
        [ZendazoConstructor]
        public NoteBookTemplate(IScope scope)
        {
            Scope = scope;
        }
        [ZendazoChildObject(Count = ChildCount.Multiple)]
        public void AddChild(Widget c)
        {
            // Each call replaces the stored widget, so only the last child reaches the notebook.
            this.Widget = c;
        }
    }

    [ZendazoObject("_notebook")]
    public class NoteBook : WrapperContainer
    {
        /// <summary>
        /// A page index waiting to be applied on the next _Update, after which it is cleared.
        /// </summary>
        System.Nullable<int> _default;
        ListDataSource<NoteBookPage> _pages = new ListDataSource<NoteBookPage>();
        /// <summary>
        /// -1 means no page has been selected yet.
        /// </summary>
        int _currentidx = -1;
        [ZendazoConstructor]
        public NoteBook(Engine engine, LoadContext loadcontext, IScope scope)
            : base (engine, loadcontext, "_notebook")
        {
        }
        /// <summary>
        /// Each template is made and added as soon as it is declared, and its scope receives the
        /// notebook so the template can bind to its pages and current index.
        /// </summary>
        [ZendazoChildObject("_uitemplate", Count = ChildCount.Multiple)]
        public void AddItemTemplate(Template<NoteBookTemplate> template)
        {
            var ti = template.Instantiate();
            AddChild(ti.Widget);
            ti.Scope.Set("_notebookctx", this);
        }
        public int property_current_index { get { return _currentidx; } set { CurrentIndex = value; } }
        public int CurrentIndex
        {
            get { return _currentidx; }
            set
            {
                // Notification and the change action run only on a real change, so setting the
                // same index again has no effect.
                if (_currentidx == value)
                    return;
                _currentidx = value;
                _NotifyChanged();
                RunChangeAction();
            }
        }
        public NoteBookPage property_current_page { get { return _pages[_currentidx]; } }
        public ListDataSource<NoteBookPage> property_pages { get { return _pages; } }

        /// <summary>
        /// Pages are not children of the container, so they are disposed here one by one before the
        /// list is emptied.
        /// </summary>
        protected override void _Dispose()
        {
            base._Dispose();
            foreach (var p in _pages)
                p.Dispose();
            _pages.Clear();
        }
        // select_page_by_data(parent.data)
        public void method_select_page_by_data(object o)
        {
            // The first page whose data equals o wins. Setting _default as well makes the next
            // _Update apply the same index again; since it is unchanged, the change action does
            // not run twice.
            for (int i = 0; i < _pages.Count; ++i)
            {
                if (o.Equals(_pages[i].property_data))
                {
                    _default = i;
                    CurrentIndex = i;
                    return;
                }
            }
        }
        [ZendazoChildObject("page", Count = ChildCount.Any)]
        public void AddChild(NoteBookPage c)
        {
            // The first page marked default becomes the pending default; later default flags are
            // ignored.
            _pages.Add(c);
            if (c.IsDefault && !_default.HasValue)
                _default = _pages.Count - 1;
            _NotifyChanged();
        }
        protected override void _Update()
        {
            base._Update();
            int i = 0;
            // Every page is asked to update on each pass, and a page whose dirty flag is clear
            // returns at once.
            while (i < _pages.Count)
                _pages[i++].Update();
            if (_default.HasValue)
            {
                // Going through the property runs the CurrentIndex setter, so applying the default
                // notifies and fires the change action if the index moves.
                property_current_index = _default.Value;
                _default = null;
            }
        }

        // EVENTS
        [ZendazoProperty("changeaction")]
        public IAction ChangeAction { get; set; }
        /// <summary>
        /// Each run gets a new scope from the action, with the notebook passed as the event source
        /// in "args".
        /// </summary>
        void RunChangeAction()
        {
            if (ChangeAction != null)
            {
                var scope = ChangeAction.CreateScope();
                scope.Set("args", new uieventargs(null, this));
                scope.Run();
            }
        }
    }

    /// <summary>
    /// A page keeps its own dirty flag and registers itself with the engine at most once until
    /// Update cleans it. The notebook's _Update then calls Update, which copies each dirty property
    /// into its field and notifies bindings.
    /// </summary>
    [ZendazoObject]
    public class NoteBookPage : IZendazoPropertyHost, IUpdatable, IDisposable
    {
        bool _dirty = false;
        string _title;
        StringZendazoProperty _titleprop;
        object _data;
        ReferenceObjectZendazoProperty<object> _dataprop;
        bool _disposed = false;
        Widget _child;
        bool _visible = true;
        BoolZendazoProperty _visibilityprop = new BoolZendazoProperty(true);
        [ZendazoConstructor]
        public NoteBookPage(LoadContext loadcontext)
        {
            LoadContext = loadcontext;
        }
        public void Dirty()
        {
            // Registration happens only on the clean-to-dirty change, so repeated calls add no
            // duplicate entries to the engine.
            if (_dirty)
                return;
            _dirty = true;
            LoadContext.Engine.AddDirtyObject(this);
        }
        public bool IfDirtyDoClean()
        {
            if (_dirty)
            {
                _dirty = false;
                return true;
            }
            return false;
        }
        // PROPERTIES
        public LoadContext LoadContext { get; private set; }
        [ZendazoProperty("name", IsNameProperty = true)]
        public string Name { get; set; }
        [ZendazoProperty("allcaps")]
        public bool AllCaps { get; set; }
        public bool property_allcaps { get { return AllCaps; } }
        [ZendazoProperty("default")]
        public bool IsDefault { get; set; }
        [ZendazoProperty("title", Type = typeof(string), Required = true)]
        public object __titleprop { set { _titleprop.Set(this, value); } }
        public string property_title { get { return _title; } }
        /// <summary>
        /// Unlike title and visibility, the setter also copies the data into the field right away,
        /// so property_data can be read before the next Update.
        /// </summary>
        [ZendazoProperty("data", Type = typeof(object))]
        public object __dataprop { set { _dataprop.Set(this, value); _data = _dataprop.Value; } }
        public object property_data { get { return _data; } }
        [ZendazoProperty("visibility", Type = typeof(bool))]
        public object __visibility_prop
        {
            set
            {
                _visibilityprop.Set(this, value);
            }
        }
        public bool property_visible { get { return _visible; } }


        public void Dispose()
        {
            // The flag makes a second Dispose a no-op; NoteBook._Dispose calls it for every page.
            if (_disposed)
                return;
            _disposed = true;
            _titleprop.Dispose();
            _dataprop.Dispose();
            _visibilityprop.Dispose();
        }
        /// <summary>
        /// Returns true when the page was dirty, whether or not any property changed. Each property
        /// is checked separately, and each one that changed sends its own notification.
        /// </summary>
        public bool Update()
        {
            if (IfDirtyDoClean())
            {
                if (_titleprop.IfDirtyDoClean())
                {
                    _title = _titleprop.Value;
                    LoadContext.ZendazoContext.NotifyChanged(this);
                }
                if (_dataprop.IfDirtyDoClean())
                {
                    _data = _dataprop.Value;
                    LoadContext.ZendazoContext.NotifyChanged(this);
                }
                if (_visibilityprop.IfDirtyDoClean())
                {
                    _visible = _visibilityprop.Value;
                    LoadContext.ZendazoContext.NotifyChanged(this);
                }
                return true;
            }
            return false;
        }
        public Widget property_widget { get { return _child; } }
        [ZendazoChildObject(Count = ChildCount.Multiple)]
        public void AddPageChild(Widget child)
        {
            // Each call replaces the page's widget and notifies, so the last child declared is the
            // one shown.
            _child = child;
            LoadContext.ZendazoContext.NotifyChanged(this);
        }
    }

    // ui components
    [ZendazoObject(ScopingBehavior = ScopingBehavior.Public, ScopeVariables = new string[] { "_buttonbarctx" })]
    public class ButtonBarTemplate
    {
        // Holds the widget and scope of one instantiated button bar template; each AddChild call
        // replaces Widget, so the last child is kept.
        public Widget Widget;
        public IScope Scope;
        [ZendazoConstructor]
        public ButtonBarTemplate(IScope scope)
        {
            Scope = scope;
        }
        [ZendazoChildObject(Count = ChildCount.Multiple)]
        public void AddChild(Widget c)
        {
            this.Widget = c;
        }
    }
}
