/*
 * Lays out child widgets in a single row or column, either from explicit children or from an item
 * template instantiated once per element of a bound data source. Property setters only stage
 * values; _Update later cleans each staged property, copies changed values into fields, rebinds
 * the data source and requests layout. OnMeasure sums children along the main axis and takes the
 * largest cross size. OnLayout then places children in order, draws optional separator nodes in
 * the gaps and, in vertical mode, pins pegged children at a sticky line while scrolling. Item
 * contexts and the selection helpers let template instances report clicks back to the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using Zendazo;
using Base;

namespace QuameRio
{
    /// <summary>
    /// Registered under the boxpanel tag, with OnLoaded named as the load hook that checks children
    /// and data/template are not mixed.
    /// </summary>
    [ZendazoObject("boxpanel", OnLoaded = "OnLoaded", ScopeNoDepsVariables = new[] { "selectionobject" })]
    public class BoxPanel : RawContainer
    {
        // Per-child layout settings kept in a widget's ChildProperties. Children without one fall
        // back to the defaults returned by the _GetChild helpers: zero margin, no gravity, peg 0
        // and an orientation-dependent size. It also holds the child's separator draw node.
        public class ChildProps
        {
            public LayoutSizeZendazoProperty SizeProp;
            public GravityZendazoProperty GravityProp;
            public PaddingZendazoProperty MarginProp;
            public IntZendazoProperty PegProp;
            public DrawNode sepnode;

            public ChildProps()
            {
                // -3 marks the size as not given; _GetChildSize checks Width == -3 and substitutes
                // an orientation-dependent default.
                SizeProp = new LayoutSizeZendazoProperty(-3, -3);
            }

            /// <summary>
            /// Cleans all four properties without short-circuiting, so every dirty flag is cleared
            /// in one call even after an earlier one reports a change; a true result makes _Update
            /// request layout.
            /// </summary>
            public bool IfDirtyDoClean()
            {
                bool r1 = SizeProp.IfDirtyDoClean();
                bool r2 = GravityProp.IfDirtyDoClean();
                bool r3 = MarginProp.IfDirtyDoClean();
                bool r4 = PegProp.IfDirtyDoClean();
                return r1 || r2 || r3 || r4;
            }

            /// <summary>
            /// Builds a ChildProps only when some value differs from the default: a non-null
            /// gravity or peg, a margin that isn't a default Padding (a null margin also counts),
            /// or a size that isn't a default NullSize. Each non-null value is then set with the
            /// panel as owner, and null ones stay unset.
            /// </summary>
            public static void Consume(BoxPanel parent, Widget c, object margin, object gravity, object size, object peg)
            {
                // In most cases I really don't want to create a ChildProps object,
                // since all the values are at default anyway, and it can chew up
                // memory if widget trees are created during relayout (which can
                // happen).  Only create one if we really have to.
                if (gravity != null || peg != null || !(margin is Padding) || (Padding)margin != default(Padding) ||
                    !(size is NullSize) || (NullSize)size != default(NullSize))
                {
                    BoxPanel.ChildProps cp = new BoxPanel.ChildProps();

                    if (size != null)
                    {
                        cp.SizeProp.Set(parent, size);
                    }

                    if (gravity != null)
                    {
                        cp.GravityProp.Set(parent, gravity);
                    }

                    if (margin != null)
                    {
                        cp.MarginProp.Set(parent, margin);
                    }

                    if (peg != null)
                    {
                        cp.PegProp.Set(parent, peg);
                    }
                    c.ChildProperties = cp;
                }
            }
        }

        // Holds the number of children counted by the last measure, exposed to scripts through
        // property_count.
        public class DisplayProperties
        {
            BoxPanel _parent;
            int _count;

            public DisplayProperties(BoxPanel parent)
            {
                _parent = parent;
            }

            public int Count
            {
                get { return _count; }
                set
                {
                    // Notifying only on a real change keeps repeated measures with the same result
                    // from re-triggering bindings.
                    if (_count == value)
                    {
                        return;
                    }
                    _count = value;
                    _parent.LoadContext.ZendazoContext.NotifyChanged(this);
                }
            }

            public int property_count
            {
                get { return _count; }
            }
        }

        private Template<BoxPanelItemTemplateInstance> _template;
        // Template instances in creation order. Since OnLoaded forbids mixing them with explicit
        // children, entry i corresponds to child i, and OnMeasure and RefreshDataItems index both
        // lists with the same i.
        private List<BoxPanelItemTemplateInstance> _items = new List<BoxPanelItemTemplateInstance>();

        // Set by the attributed AddChild; OnLoaded uses it to reject panels that combine explicit
        // children with data or an item template.
        private bool _hasexplicitchildren;

        private ReferenceObjectZendazoProperty<object> _selectionobjectprop;
        // Scope the panel was constructed in; ConvertSelectionObject writes selectionobject into
        // it before evaluating the selection property.
        private IScope _listscope;

        // Number of children with a non-zero peg
        private int _pegged = 0;
        // Additional padding between neighbouring widgets
        private int _spacing = 0;
        private IntZendazoProperty _spacingprop;
        // Additional padding between the left/top of the widget and the first peg(left-gravity) widget
        private int _pegstart = 0;
        private IntZendazoProperty _pegstartprop;

        // Intrinsic height of the current separator drawable, used as the separator's extent along
        // the main axis; the gap between neighbours is the larger of this and _spacing.
        private int _sepsize = 0;
        private string _separatorname;
        private StringZendazoProperty _separatorprop;

        // True stacks children top to bottom; derived from _orientation in _Update, or set
        // directly by VerticalBoxPanel.
        protected bool _vertical = false;
        protected string _orientation = "horizontal";
        private StringZendazoProperty _orientationprop;

        // Bound data source. _Update keeps one Changed subscription on it, whose handler resyncs
        // template items and requests layout.
        private IDataSource _data = null;
        private DataSourceZendazoProperty _dataprop;

        public DisplayProperties property_display
        {
            get { return Display; }
        }

        public DisplayProperties Display { get; private set; }

        [ZendazoConstructor]
        public BoxPanel(Engine engine, LoadContext loadcontext, IScope scope, string widgettype)
            : base(engine, loadcontext, widgettype)
        {
            this.Display = new DisplayProperties(this);
            this._listscope = scope;
        }

        // Only pegged children depend on the scroll offset, because OnLayout builds the sticky
        // line from scrolledy. Relayout on scroll is therefore asked for only when _Update has
        // counted at least one pegged child.
        public override bool NeedsRelayoutOnScroll
        {
            get
            {
                return this._pegged > 0;
            }
        }

        // These setters only stage the raw value on the matching property object; the field used
        // by layout changes later in _Update or OnStylePropertyChanged.
        [ZendazoProperty("selectionobject")]
        public object _selectionobjecteq
        {
            set
            {
                this._selectionobjectprop.Set(this, value);
            }
        }

        [ZendazoProperty("spacing", Type = typeof(int))]
        public object __spacingprop
        {
            set
            {
                this._spacingprop.Set(this, value);
            }
        }

        [ZendazoProperty("pegstart", Type = typeof(int))]
        public object __pegstartprop
        {
            set
            {
                this._pegstartprop.Set(this, value);
            }
        }

        [ZendazoProperty("separator", Type = typeof(string))]
        public object Separator
        {
            set
            {
                this._separatorprop.Set(this, value);
            }
        }

        [ZendazoProperty("orientation", Type = typeof(string))]
        public object __orientationprop
        {
            set
            {
                this._orientationprop.Set(this, value);
            }
        }

        [ZendazoProperty("data")]
        public object _datasourceeq
        {
            set
            {
                this._dataprop.Set(this, value);
            }
        }

        public object property_data
        {
            get { return this._data; }
        }

        // Handler for the data source's Changed event: resyncs template children to the new
        // element count and data, then requests layout.
        private void evc_datachanged(IDataSource d)
        {
            RefreshDataItems();
            RequestLayout();
        }

        [ZendazoChildObject("item", Count = ChildCount.One)]
        public void AddItemTemplate(Template<BoxPanelItemTemplateInstance> template)
        {
            this._template = template;
        }

        // Adds one template instance as a child with the instance's margin, gravity and size;
        // template items get no peg. The ctx is created with index _items.Count (one-based after
        // the add), which RefreshDataItems then overwrites with the zero-based data index. Storing
        // it as ctx in the instance scope lets the template read its data and index. Only the new
        // child's separator node is built, starting at the last child index.
        public void AddTemplateChild(BoxPanelItemTemplateInstance ti)
        {
            AddChild(ti.Widget);
            BoxPanel.ChildProps.Consume(this, ti.Widget, ti.Margin, ti.Gravity, ti.Size, null);
            _items.Add(ti);
            ti.ctx = new BoxPanelItemCtx(_loadcontext.ZendazoContext, _items.Count, this);
            ti.Scope.Set("ctx", ti.ctx);
            if (_separatorname != null)
            {
                _UpdateSepNodes(Drawable.Parse(_loadcontext, _separatorname), _children.Count - 1);
            }
            RequestLayout();
        }

        // Entry point for explicit children and their child properties. It records that explicit
        // children exist so OnLoaded can reject mixing them with data binding.
        [ZendazoChildObject]
        public void AddChild(Widget c,
            [ZendazoChildProperty("peg", Type = typeof(int))]object peg,
            [ZendazoChildProperty("margin", Type = typeof(Padding))]object margin,
            [ZendazoChildProperty("gravity", Type = typeof(string))]object gravity,
            [ZendazoChildProperty("size", Type = typeof(NullSize))]object size)
        {
            _hasexplicitchildren = true;
            AddChild(c);
            BoxPanel.ChildProps.Consume(this, c, margin, gravity, size, peg);
            RequestLayout();
            Dirty();
        }

        // Enforces that data and an item template come together and that neither is used alongside
        // explicit children; any other combination throws with the widget type and name.
        public void OnLoaded()
        {
            if (_dataprop.IsSet && this._template == null)
            {
                throw new Exception(string.Format("{0} '{1}' has <data>, but no <item> template", _widgettype, this.Name));
            }
            if (!_dataprop.IsSet && this._template != null)
            {
                throw new Exception(string.Format("{0} '{1}' has <item> template, but not <data>", _widgettype, this.Name));
            }
            if (_hasexplicitchildren)
            {
                if (_dataprop.IsSet || this._template != null)
                {
                    throw new Exception(string.Format("{0} '{1}' has child widgets, but also has a <item> template and/or <data>. You can only have item+data or children, but not both.", _widgettype, this.Name));
                }
            }
        }

        // Runs the staged-property pipeline in a fixed order: child properties first (recounting
        // _pegged), then the base update, then data, pegstart, spacing, separator and orientation.
        // Each block acts only when its property was dirty and the cleaned value differs from the
        // stored field, so unchanged values don't trigger relayout.
        protected override void _Update()
        {
            // Reset and recount, so removed or un-pegged children stop counting toward
            // NeedsRelayoutOnScroll.
            _pegged = 0;
            for (int i = 0; i < _children.Count; ++i)
            {
                if (_children.Items[i].ChildProperties is ChildProps cp)
                {
                    if (cp.IfDirtyDoClean())
                    {
                        // Could be more finegrained than calling RequestLayout
                        RequestLayout();
                    }
                    if (cp.PegProp.Value != 0) ++_pegged;
                }
            }
            base._Update();

            // Unsubscribe from the old source before switching, so a replaced source no longer
            // drives refreshes. Then subscribe to the new one and resync items even when the value
            // became null, which removes every template child.
            if (this._dataprop.IfDirtyDoClean())
            {
                if (this._data != null)
                {
                    this._data.Changed -= evc_datachanged;
                }
                if (this._dataprop.Value == null)
                {
                    this._data = null;
                }
                else
                {
                    this._data = this._dataprop.Value;
                    if (this._data != null)
                    {
                        this._data.Changed += evc_datachanged;
                    }
                }
                RefreshDataItems();
                RequestLayout();
            }

            if (this._pegstartprop.IfDirtyDoClean())
            {
                var nv = this._pegstartprop.Value;
                if (nv != _pegstart)
                {
                    _pegstart = nv;
                    RequestLayout();
                }
            }

            if (this._spacingprop.IfDirtyDoClean())
            {
                var nv = this._spacingprop.Value;
                if (nv != _spacing)
                {
                    _spacing = nv;
                    RequestLayout();
                }
            }

            if (this._separatorprop.IfDirtyDoClean())
            {
                string nv = this._separatorprop.Value;
                if (this._separatorname != nv)
                {
                    this._separatorname = nv;
                    // Passing 0 rebuilds separator nodes for every child with the new drawable.
                    _UpdateSepNodes(Drawable.Parse(_loadcontext, this._separatorname), 0);
                    RequestLayout();
                }
            }

            if (this._orientationprop.IfDirtyDoClean())
            {
                // The raw new value is compared while the stored one is trimmed, and matching is
                // case-insensitive: " Vertical " gives vertical mode, while anything other than
                // horizontal or vertical throws.
                string no = this._orientationprop.Value;
                if (no != this._orientation)
                {
                    this._orientation = no.Trim();
                    bool v = false;
                    if (this._orientation.ToLower() == "vertical")
                    {
                        v = true;
                    }
                    else if (this._orientation.ToLower() != "horizontal")
                    {
                        throw new Exception("orientation property must be horizontal or vertical, instead we got: " + this._orientation);
                    }
                    if (this._vertical != v)
                    {
                        this._vertical = v;
                        RequestLayout();
                    }
                }
            }
        }

        // Style supplies spacing and separator only when the explicit property hasn't been set, so
        // explicitly set values keep precedence across style or state changes.
        protected override void OnStylePropertyChanged()
        {
            base.OnStylePropertyChanged();
            if (!this._spacingprop.IsSet)
            {
                var nv = Style.GetSpacing(_styleproperty.Value, this.State);
                if (nv != this._spacing)
                {
                    _spacing = nv;
                    RequestLayout();
                }
            }
            if (!this._separatorprop.IsSet)
            {
                string nv = Style.GetSeparator(_styleproperty.Value, this.State);
                if (this._separatorname != nv)
                {
                    this._separatorname = nv;
                    _UpdateSepNodes(Drawable.Parse(_loadcontext, this._separatorname), 0);
                    RequestLayout();
                }
            }
        }

        // Takes the separator drawable's intrinsic height as _sepsize in both orientations, then
        // creates or updates a separator node for each child from idx onward. Children without
        // ChildProps get one with null size, no gravity and zero margin to hold the node. With
        // zero or one child no nodes are made, though _sepsize is still updated. Child 0 gets a
        // node too; OnLayout hides the node of the first visible child.
        private void _UpdateSepNodes(Drawable sepdrawable, int idx)
        {
            if (this._sepsize != sepdrawable.IntrinsicSize.Height)
            {
                this._sepsize = sepdrawable.IntrinsicSize.Height;
            }
            if (this._children.Count <= 1)
            {
                return;
            }
            // Separator nodes are created under the panel's own node, so that node has to exist
            // first.
            EnsureSelfNode();
            while (idx < this._children.Count)
            {
                var c = this._children.Items[idx++];
                var p = c.ChildProperties as ChildProps;
                if (p == null)
                {
                    p = new ChildProps();
                    p.SizeProp.Set(this, NullSize.Null);
                    p.GravityProp.Set(this, null);
                    p.MarginProp.Set(this, Padding.ZeroPadding);
                    c.ChildProperties = p;
                }
                p.sepnode = DrawNode.CreateHelper(this, sepdrawable, State, p.sepnode, Nodes.Self);
            }
        }

        // Yields the separator nodes of every child after the first that has one, in child order.
        private IEnumerable<DrawNode> SepNodes
        {
            get
            {
                for (int i = 1; i < this._children.Count; )
                {
                    var p = this._children.Items[i++].ChildProperties as ChildProps;
                    var sepnode = _GetChildSepnode(p);
                    if (sepnode != null)
                    {
                        yield return sepnode;
                    }
                }
            }
        }

        private Padding _GetChildMargin(ChildProps props)
        {
            if (props == null)
            {
                return Padding.ZeroPadding;
            }
            return props.MarginProp.Value;
        }

        private string _GetChildGravity(ChildProps props)
        {
            if (props == null)
            {
                return null;
            }
            return props.GravityProp.Value;
        }

        // The default when no size was given is Auto along the main axis and Fill across it, so a
        // horizontal panel gives (Auto, Fill) and children stretch to the row height. A -3 width
        // in ChildProps means the size was never set; any other stored size is returned unchanged.
        private LayoutSize _GetChildSize(ChildProps props)
        {
            if (props != null)
            {
                if (props.SizeProp.Value.Width == -3)
                {
                    if (!_vertical)
                    {
                        return LayoutSize.New(LayoutSize.Auto, LayoutSize.Fill);
                    }
                    else
                    {
                        return LayoutSize.New(LayoutSize.Fill, LayoutSize.Auto);
                    }
                }
                else
                {
                    return props.SizeProp.Value;
                }
            }
            if (_vertical)
            {
                return LayoutSize.New(LayoutSize.Fill, LayoutSize.Auto);
            }
            return LayoutSize.New(LayoutSize.Auto, LayoutSize.Fill);
        }

        private DrawNode _GetChildSepnode(ChildProps props)
        {
            if (props == null)
            {
                return null;
            }
            return props.sepnode;
        }

        // peg stays 0, meaning the child is laid out normally, when there are no ChildProps or
        // PegProp was never set.
        private void _GetChildPeg(ChildProps props, out int peg)
        {
            peg = 0;
            if (props == null)
            {
                return;
            }
            if (props.PegProp.IsSet)
            {
                peg = props.PegProp.Value;
            }
        }

        // Works in main/cross terms: widthmeas is the spec along the stacking direction,
        // heightmeas the cross spec, vsize the main-axis total and wrapv the largest cross extent.
        // Fixed children are measured first, and main-axis Fill children are deferred to fills.
        // With an exact main spec the remaining space is split among the fills; otherwise they are
        // measured as Auto. Example: horizontal, exact width 300, padding 10, children 50, fill
        // and 70 with spacing 4: vsize reaches 138 and the fill gets Exactly(162).
        protected override void OnMeasure(Mezz mw, Mezz mh, Rectangle clip)
        {
            Mezz widthmeas = this._vertical ? mh : mw;
            Mezz heightmeas = this._vertical ? mw : mh;
            Padding p = GetPadding();
            int vsize = 0;
            bool first = true;
            List<Widget> fills = new List<Widget>();
            int wrapv = 0;
            bool hasfills = false;
            if (this._vertical)
            {
                vsize += p.TotalHeight;
            }
            else
            {
                vsize += p.TotalWidth;
            }
            int scount = 0;
            for (int i = 0; i < this._children.Count; ++i)
            {
                Widget c = this._children.Items[i];
                // Hidden children are skipped only when no data source is bound; with data bound,
                // hidden template items still get a display index and a share of spacing.
                if (this._data == null && !c.ReallyVisible)
                {
                    continue;
                }
                // Display.Index is the position among counted children, separate from ctx.Index,
                // which is the data index.
                if (i < _items.Count)
                {
                    _items[i].ctx.Display.Index = scount;
                }
                ++scount;
                var props = c.ChildProperties as ChildProps;
                var margin = _GetChildMargin(props);
                var childsize = _GetChildSize(props);
                if ((this._vertical ? childsize.Width : childsize.Height) == LayoutSize.Fill)
                {
                    hasfills = true;
                }
                // make room for the separator, when we have children
                // and are not on the first item
                if (!first)
                {
                    vsize += Math.Max(this._spacing, this._sepsize);
                }
                else
                {
                    first = false;
                }
                // Main-axis Fill children add only their gap here; they are measured after all
                // fixed children so the remaining space is known.
                if ((this._vertical ? childsize.Height : childsize.Width) == LayoutSize.Fill)
                {
                    fills.Add(c);
                    continue;
                }

                var measuresz = childsize;
                if (widthmeas.Spec == MeasureSpec.Exactly)
                {
                    if (this._vertical)
                    {
                        Mezz.MeasureChild(c, margin, measuresz, mw,
                            p.TotalWidth, mh,
                            vsize, clip);
                        wrapv = Math.Max(wrapv, c.MeasuredWidth + margin.TotalWidth);
                    }
                    else
                    {
                        Mezz.MeasureChild(c, margin, measuresz, mw,
                            vsize, mh,
                            p.TotalHeight, clip);
                        wrapv = Math.Max(wrapv, c.MeasuredHeight + margin.TotalHeight);
                    }
                }
                else
                {
                    if (this._vertical)
                    {
                        Mezz.MeasureChild(c, margin, measuresz, mw,
                            p.TotalWidth, mh,
                            vsize, clip);
                        wrapv = Math.Max(wrapv, c.MeasuredWidth + margin.TotalWidth);
                    }
                    else
                    {
                        if (this.Debug)
                        {
                            Base.Log.WriteInfo("measuring {0}, childp {1}, sz {2}, mw {3}, vsize{4}, mh {5}",
                                c.Name, margin, measuresz, mw, vsize, mh);
                        }
                        Mezz.MeasureChild(c, margin, measuresz, mw,
                            vsize, mh,
                            p.TotalHeight, clip);
                        wrapv = Math.Max(wrapv, c.MeasuredHeight + margin.TotalHeight);
                    }
                }
                // Advance the main-axis total by the child's measured extent plus both margins on
                // that axis.
                vsize += this._vertical ? c.MeasuredHeight + margin.TotalHeight :
                    c.MeasuredWidth + margin.TotalWidth;
            }
            // Publish how many children were counted; DisplayProperties notifies only on change.
            this.Display.Count = scount;
            // Without an exact main-axis size there is no remainder to share, so fills are
            // measured as Auto along the main axis and appended to vsize.
            if (widthmeas.Spec != MeasureSpec.Exactly)
            {
                foreach (var c in fills)
                {
                    var props = c.ChildProperties as ChildProps;
                    Padding margin = _GetChildMargin(props);
                    var childsize = _GetChildSize(props);
                    if (this._vertical)
                    {
                        childsize.Height = LayoutSize.Auto;
                    }
                    else
                    {
                        childsize.Width = LayoutSize.Auto;
                    }
                    if (this._vertical)
                    {
                        Mezz.MeasureChild(c, margin, childsize, mw,
                            p.TotalWidth, mh,
                            vsize, clip);
                        wrapv = Math.Max(wrapv, c.MeasuredWidth + margin.TotalWidth);
                    }
                    else
                    {
                        if (this.Debug)
                        {
                            Log.WriteInfo("measuring {0}, childp {1}, sz {2}, mw {3}, vsize{4}, mh {5}",
                                c.Name, margin, childsize, mw, vsize, mh);
                        }
                        Mezz.MeasureChild(c, margin, childsize, mw,
                            vsize, mh,
                            p.TotalHeight, clip);
                        wrapv = Math.Max(wrapv, c.MeasuredHeight + margin.TotalHeight);
                    }
                    vsize += this._vertical ? c.MeasuredHeight + margin.TotalHeight :
                        c.MeasuredWidth + margin.TotalWidth;
                }
            }

            // Now, if we have fill widgets and the needed vsize, measure again, splitting
            // the needed space among them
            if (widthmeas.Spec == MeasureSpec.Exactly)
            {
                int nextfill = fills.Count;
                foreach (var c in fills)
                {
                    var props = c.ChildProperties as ChildProps;
                    var size = this._GetChildSize(props);
                    var margin = this._GetChildMargin(props);
                    // Divides the remaining space by the fills still left and recomputes after
                    // each, so rounding leftovers reach the last fill. For example, 101 pixels
                    // over two fills gives 50, then 51 if the first measures at 50. A negative
                    // remainder clamps to 0.
                    int adjust = Math.Max(0, widthmeas.Span - vsize) / nextfill;
                    --nextfill;
                    if (this._vertical)
                    {
                        Mezz.MeasureChild(c, margin, size, mw,
                            p.TotalWidth, Mezz.Exactly(adjust),
                            0, clip);
                        wrapv = Math.Max(wrapv, c.MeasuredWidth + margin.TotalWidth);
                    }
                    else
                    {
                        Mezz.MeasureChild(c, margin, size, Mezz.Exactly(adjust),
                            0, mh,
                            p.TotalHeight, clip);
                        wrapv = Math.Max(wrapv, c.MeasuredHeight + margin.TotalHeight);
                    }
                    vsize += this._vertical ? c.MeasuredHeight + margin.TotalHeight :
                        c.MeasuredWidth + margin.TotalWidth;
                }
            }

            // Children that fill the cross axis are remeasured at exactly wrapv, the widest or
            // tallest sibling, while keeping their own measured main-axis size. This is only
            // needed when the cross size isn't already exact; at this point wrapv still excludes
            // padding.
            if (hasfills && heightmeas.Spec != MeasureSpec.Exactly)
            {
                for (int i = 0; i < this._children.Count; ++i)
                {
                    var c = this._children.Items[i];
                    var props = c.ChildProperties as ChildProps;

                    if (c.ReallyVisible)
                    {
                        if (this._vertical &&
                            this._GetChildSize(props).Width == LayoutSize.Fill)
                        {
                            Mezz.MeasureChild(c, Padding.ZeroPadding, this._GetChildSize(props),
                                Mezz.Exactly(wrapv), 0,
                                Mezz.Exactly(c.MeasuredHeight), 0,
                                clip);
                        }
                        else if (!this._vertical &&
                            this._GetChildSize(props).Height == LayoutSize.Fill)
                        {
                            Mezz.MeasureChild(c, Padding.ZeroPadding, this._GetChildSize(props),
                                Mezz.Exactly(c.MeasuredWidth), 0,
                                Mezz.Exactly(wrapv), 0,
                                clip);
                        }
                    }
                }
            }

            // Resolve the main-axis total against its spec, then add padding to the cross extent
            // before resolving it, and map both back to width and height.
            vsize = Mezz.Resolve(vsize, widthmeas);

            if (this._vertical)
            {
                wrapv += p.TotalWidth;
            }
            else
            {
                wrapv += p.TotalHeight;
            }
            if (this._vertical)
            {
                this.SetMeasureSize(Mezz.Resolve(wrapv, mw), vsize);
            }
            else
            {
                this.SetMeasureSize(vsize, Mezz.Resolve(wrapv, mh));
            }
        }

        // Walks visible children with a left/top cursor, placing separators in the gaps and
        // recording each child's (widget, peg, x, y) in toplaceafterpeg. Then unpegged children,
        // and every child of a horizontal panel, are laid out at once; in vertical mode pegged
        // children go through the sticky-line pass.
        protected override void OnLayout(int ox, int oy, int w, int h, int scrolledx, int scrolledy,
            int clipx, int clipy, int clipw, int cliph)
        {
            base.OnLayout(ox, oy, w, h, scrolledx, scrolledy, clipx, clipy, clipw, cliph);

            var p = GetPadding();

            int left = ox + p.Left;
            int top = oy + p.Top;
            int realleft, realtop;

            List<Tuple<Widget, int, int, int>> toplaceafterpeg = new List<Tuple<Widget, int, int, int>>();

            bool first = true;
            for (int i = 0; i < this._children.Count; ++i)
            {
                var c = this._children.Items[i];
                var props = c.ChildProperties as ChildProps;

                // Hidden children hide their separator and take no space.
                if (!c.ReallyVisible)
                {
                    if (this._GetChildSepnode(props) != null)
                    {
                        this._GetChildSepnode(props).Hide();
                    }
                    continue;
                }

                var margin = this._GetChildMargin(props);

                if (!first)
                {
                    // handle separator
                    if (this._GetChildSepnode(props) != null)
                    {
                        // Centres the separator in the gap: spacing 10 and separator size 4 give a
                        // gap of 10 and an offset of 3, so the separator spans 3 to 7.
                        int sadjust = (Math.Max(this._spacing, this._sepsize) - this._sepsize) / 2;
                        if (sadjust < 0) sadjust = 0;
                        if (this._vertical)
                        {
                            this._GetChildSepnode(props).Show(Nodes.Self, ox, top + sadjust, w, this._sepsize, this.BaseThickness);
                        }
                        else
                        {
                            this._GetChildSepnode(props).Show(Nodes.Self, left + sadjust, oy, this._sepsize, h, this.BaseThickness);
                        }
                    }
                    // make room for the separator, when we have children
                    // and are not on the first item
                    if (this._vertical)
                    {
                        top += Math.Max(this._spacing, this._sepsize);
                    }
                    else
                    {
                        left += Math.Max(this._spacing, this._sepsize);
                    }
                }
                else
                {
                    first = false;
                    // The first visible child never shows a separator, even if its node exists
                    // from an earlier layout.
                    if (this._GetChildSepnode(props) != null)
                    {
                        this._GetChildSepnode(props).Hide();
                    }
                }

                if (this._vertical)
                {
                    int peg;
                    this._GetChildPeg(props, out peg);
                    // In vertical mode only the horizontal part of gravity matters. Left variants
                    // align to the left padding plus margin, right variants to the right edge, and
                    // anything else (including no gravity) centres. The stored x includes the
                    // margin; y does not.
                    if (this._GetChildGravity(props) == "topleft" || this._GetChildGravity(props) == "middleleft"
                        || this._GetChildGravity(props) == "bottomleft")
                    {
                        realleft = left + margin.Left;
                        toplaceafterpeg.Add(Tuple.Create(c, peg, realleft, top));
                    }
                    else if (this._GetChildGravity(props) == "topright" || this._GetChildGravity(props) == "middleright"
                        || this._GetChildGravity(props) == "bottomright")
                    {
                        realleft = left + (w - p.TotalWidth) - (margin.Right + c.MeasuredWidth);
                        toplaceafterpeg.Add(Tuple.Create(c, peg, realleft, top));
                    }
                    else // center
                    {
                        int mw = c.MeasuredWidth + margin.TotalWidth;
                        // Centre example: inner width 100 and a child of 40 with margins 2 and 2
                        // give mw = 44, so x = left + 50 + 2 - 22 = left + 30.
                        realleft = left + (w - p.TotalWidth) / 2 + margin.Left - mw / 2;
                        toplaceafterpeg.Add(Tuple.Create(c, peg, realleft, top));
                    }
                    top += margin.Top + c.MeasuredHeight + margin.Bottom;
                }
                else
                {
                    int peg;
                    this._GetChildPeg(props, out peg);
                    // In horizontal mode only the vertical part of gravity matters. The stored y
                    // already includes margin.Top while x does not, which the placement loop adds.
                    if (this._GetChildGravity(props) == "topleft" || this._GetChildGravity(props) == "topright"
                        || this._GetChildGravity(props) == "topcenter")
                    {
                        realtop = top + margin.Top;
                        toplaceafterpeg.Add(Tuple.Create(c, peg, left, realtop));
                    }
                    else if (this._GetChildGravity(props) == "bottomleft" || this._GetChildGravity(props) == "bottomcenter"
                        || this._GetChildGravity(props) == "bottomright")
                    {
                        realtop = top + (h - p.TotalHeight) - (margin.Bottom + c.MeasuredHeight);
                        toplaceafterpeg.Add(Tuple.Create(c, peg, left, realtop));
                    }
                    else // center
                    {
                        int ms = c.MeasuredHeight + margin.TotalHeight;
                        realtop = top + (h - p.TotalHeight) / 2 + margin.Top - ms / 2;
                        toplaceafterpeg.Add(Tuple.Create(c, peg, left, realtop));
                    }
                    left += margin.Left + c.MeasuredWidth + margin.Right;
                }
            }

            List<Tuple<Widget, int, int, int>> pegchildren = new List<Tuple<Widget, int, int, int>>();
            foreach (var c in toplaceafterpeg)
            {
                // Horizontal panels ignore pegs here, so every child is laid out at its recorded
                // position plus the margin not yet included in it.
                if (c.Item2 == 0 || !_vertical)
                {
                    var cw = c.Item1;
                    var props = cw.ChildProperties as ChildProps;
                    var margin = this._GetChildMargin(props);
                    realleft = c.Item3;
                    if (!_vertical)
                    {
                        realleft += margin.Left;
                    }
                    realtop = c.Item4;
                    if (_vertical)
                    {
                        realtop += margin.Top;
                    }
                    cw.Layout(realleft, realtop, cw.MeasuredWidth, cw.MeasuredHeight, scrolledx, scrolledy,
                        clipx, clipy, clipw, cliph);
                }
                else
                {
                    pegchildren.Add(c);
                }
            }
            // Sticky-line pass for vertical panels. lefts[k] is the line that children with peg
            // k+1 stick to: lefts[0] is the scrolled top plus _pegstart, and a pinned child with
            // peg k sets lefts[k] just below itself. Pegs index lefts[peg-1] and lefts[peg], so
            // only values 1 to 19 fit the array.
            List<Tuple<Widget, int, int, int>> toomuch = new List<Tuple<Widget, int, int, int>>();
            if (_vertical)
            {
                int[] lefts = new int[20];
                lefts[0] = oy + scrolledy + _pegstart;
                realtop = oy + p.Top;
                foreach (var c in pegchildren)
                {
                    var cw = c.Item1;
                    int peg = c.Item2;
                    realleft = c.Item3;
                    realtop = c.Item4;
                    var props = cw.ChildProperties as ChildProps;
                    var margin = this._GetChildMargin(props);
                    bool toomuchvert = false;
                    // A child whose natural top has reached or passed its line would scroll under
                    // it. Such a child is pinned at the line and deferred to toomuch; otherwise it
                    // keeps its normal position.
                    if (realtop - lefts[peg - 1] <= 0)
                    {
                        toomuchvert = true;
                    }
                    if (toomuchvert)
                    {
                        toomuch.Add(Tuple.Create(cw, peg, realleft, lefts[peg - 1]));
                        lefts[peg] = lefts[peg - 1] + margin.Top + cw.MeasuredHeight + margin.Bottom;
                    }
                    else
                    {
                        cw.Layout(realleft, realtop + margin.Top, cw.MeasuredWidth, cw.MeasuredHeight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
                        realtop += margin.Top + cw.MeasuredHeight + margin.Bottom;
                    }
                }
                // For each pinned child, scan pegchildren from position ti onward for a child with
                // a lower peg that has also reached its line. If one exists, the pinned child is
                // moved to y = -1000, out of view; otherwise it is laid out at its line.
                for (int ti = 0; ti < toomuch.Count; )
                {
                    var c = toomuch[ti++];
                    var cw = c.Item1;
                    int mypeg = c.Item2;
                    realleft = c.Item3;
                    realtop = c.Item4;
                    bool once = true;
                    for (int li = ti; li < pegchildren.Count; )
                    {
                        var lc = pegchildren[li++];
                        int lpeg = lc.Item2;
                        int lrtop = lc.Item4;
                        if (lpeg < mypeg && lrtop - lefts[lpeg] <= 0)
                        {
                            once = false;
                            break;
                        }
                    }
                    if (once)
                    {
                        cw.Layout(realleft, realtop, cw.MeasuredWidth, cw.MeasuredHeight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
                    }
                    else
                    {
                        realtop = -1000;
                        cw.Layout(realleft, realtop, cw.MeasuredWidth, cw.MeasuredHeight, scrolledx, scrolledy, clipx, clipy, clipw, cliph);
                    }
                }
            }
        }

        // Visibility changes alter which children take space and get separators, so layout must be
        // redone.
        protected override void OnChildVisibilityChanged(Widget child)
        {
            RequestLayout();
        }

        // Syncs template children to the data source. Existing items are rebound to
        // _data[ctx.Index], or to null when their index is past the end. Missing items are
        // instantiated for indices _items.Count to Count-1, and surplus trailing children are
        // hidden, removed, disposed and dropped from _items. Example: 3 items and 5 elements
        // rebind items 0-2 and add items 3 and 4, while 1 element keeps item 0 and removes the
        // other two. A null source counts as 0 elements.
        private void RefreshDataItems()
        {
            int i = 0;
            int count = 0;
            if (this._data == null)
            {
                for (; i < this._items.Count; )
                {
                    this._items[i++].ctx.Data = null;
                }
                count = 0;
            }
            else
            {
                for (; i < _items.Count; )
                {
                    var it = _items[i++];
                    if (it.ctx.Data != null)
                    {
                        // This is a pretty quick hack to reuse replace items whose
                        // data has changed, but not its position in the template
                        // The pure way to do this would be to add functionality
                        // to the data sources
                        if (it.ctx.Index <= this._data.Count - 1)
                        {
                            it.ctx.Data = this._data[it.ctx.Index];
                        }
                        else
                        {
                            it.ctx.Data = null;
                        }
                    }
                    else
                    {
                        if (it.ctx.Index <= this._data.Count - 1)
                        {
                            it.ctx.Data = this._data[it.ctx.Index];
                        }
                    }
                }
                count = this._data.Count;
            }
            for (; i < count; )
            {
                // Children that already cover index i are not duplicated.
                if (i >= _children.Count)
                {
                    AddTemplateChild(_template.Instantiate());
                    this._items[this._items.Count - 1].ctx.Index = i;
                    this._items[this._items.Count - 1].ctx.Data = this._data[i];
                }
                ++i;
            }
            for (; count < this._children.Count; )
            {
                // remove it
                Widget rmChild = this._children.Items[this._children.Count - 1];
                ChildProps props = rmChild.ChildProperties as ChildProps;
                if (this._GetChildSepnode(props) != null)
                {
                    this._GetChildSepnode(props).Hide();
                }
                RemoveChild(rmChild);
                rmChild.Dispose();
                this._items.RemoveAt(this._items.Count - 1);
            }
        }

        // When a selectionobject expression is set, binds the clicked value to selectionobject in
        // the list scope, clears the cached result so it re-evaluates, and returns that result.
        // Otherwise the value is returned unchanged.
        private object ConvertSelectionObject(object o)
        {
            if (this._selectionobjectprop.IsSet)
            {
                _listscope.Set("selectionobject", o);
                this._selectionobjectprop.ClearCache();
                return this._selectionobjectprop.Value;
            }
            else
            {
                return o;
            }
        }

        // Toggles a single converted object and makes it the anchor for a later range click.
        public void SelectionClick(Selection selection, object o, string type)
        {
            o = ConvertSelectionObject(o);
            selection.Toggle(o, type);
            selection.LastObject = o;
        }

        // Shift-range selection between the anchor (LastObject) and the clicked object, in data
        // order. Whether the range is added or removed depends on whether the clicked object was
        // already selected. Without an anchor, or when the anchor itself is clicked, it falls back
        // to a single toggle with the raw o, since SelectionClick converts it itself. Objects are
        // compared by reference.
        public void SelectionClickRange(Selection selection, object o, string type)
        {
            object so = ConvertSelectionObject(o);
            object lo = selection.LastObject;

            if (lo == null || so == lo)
            {
                SelectionClick(selection, o, type);
                return;
            }

            selection.LastObject = so;
            bool first = true;
            bool remove = selection.Contains(so);
            // The first endpoint met starts the range; when that is the anchor, lo and so swap so
            // the loop stops at the clicked object. Example: data A-E, anchor B and an unselected
            // click on D: B is added, the swap makes D the end, then C and D are added and the
            // loop breaks.
            for (int i = 0; i < this._data.Count; )
            {
                object cc = ConvertSelectionObject(this._data[i++]);
                if (!first)
                {
                    if (remove)
                    {
                        selection.Remove(cc);
                    }
                    else
                    {
                        selection.Add(cc, type);
                    }
                    if (cc == lo)
                    {
                        break;
                    }
                }
                else
                {
                    if (cc == lo)
                    {
                        first = false;
                        if (remove)
                        {
                            selection.Remove(cc);
                        }
                        else
                        {
                            selection.Add(cc, type);
                        }
                        object t = lo;
                        lo = so;
                        so = t;
                    }
                    else if (cc == so)
                    {
                        first = false;
                        if (remove)
                        {
                            selection.Remove(cc);
                        }
                        else
                        {
                            selection.Add(cc, type);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same panel under the hpanel tag; horizontal is already the base default.
    /// </summary>
    [ZendazoObject("hpanel", OnLoaded = "OnLoaded", ScopeNoDepsVariables = new[] { "selectionobject" })]
    public class HorizontalBoxPanel : BoxPanel
    {
        [ZendazoConstructor]
        public HorizontalBoxPanel(Engine engine, LoadContext loadcontext, IScope scope)
            : base(engine, loadcontext, scope, "hpanel")
        {
        }
    }

    [ZendazoObject("vpanel", OnLoaded = "OnLoaded", ScopeNoDepsVariables = new[] { "selectionobject" })]
    public class VerticalBoxPanel : BoxPanel
    {
        [ZendazoConstructor]
        public VerticalBoxPanel(Engine engine, LoadContext loadcontext, IScope scope)
            : base(engine, loadcontext, scope, "vpanel")
        {
            // Setting the fields directly makes the panel start vertical without a staged
            // orientation value; an explicit orientation can still change it in _Update.
            _vertical = true;
            _orientation = "vertical";
        }
    }
}
